/*
 * Holds a content type's title and id as data members; ContentTypeElement has no DataMember, so
 * the XML element is not carried by data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Telbeno.Lmo.Common
{
    [Serializable]
    [DataContract]
    public class ContentType
    {
        [DataMember]
        public string ContentTypeTitle { get; set; }
        [DataMember]
        public string   ContentTypeId { get; set; }
        public XElement ContentTypeElement { get; set; }
    }
}
