/*
 * Records one citation found in text: its start and end positions, story, full and short text,
 * cite type, pattern, pin page, parallel details and ordering indexes. The string members marked
 * IsNullable are written by XmlSerializer as nil elements when null instead of being omitted.
 */
using System;
using System.Xml.Serialization;

namespace Telbeno.Lmo.Common
{
    /// <remarks/>
    [Serializable]
    public class DTCitations
    {

        /// <remarks/>
        public int End
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string FullText
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string ShortText
        {
            get; set;
        }

        /// <remarks/>
        public int Start
        {
            get; set;
        }

        /// <remarks/>
        public string Story
        {
            // Story carries no IsNullable flag, so when it is null XmlSerializer leaves the
            // element out entirely rather than writing it as nil.
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string CiteType
        {
            get; set;
        }

        /// <remarks/>
        public int Index
        {
            get; set;
        }

        /// <remarks/>
        public bool IsParallel
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string Parallel
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string Pattern
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(IsNullable = true)]
        public string PinPage
        {
            get; set;
        }

        /// <remarks/>
        public long ReadOrderIndex
        {
            get; set;
        }

        /// <remarks/>
        public int CitationIndex
        {
            get; set;
        }
    }

}
