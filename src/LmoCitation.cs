/*
 * Data contract for one citation: display text and unique text, a signal, four URIs, and change
 * fields HasChanged and NewSignal. DataMember names default to the property names, so renaming any
 * property changes what is written or read.
 */
using System;
using System.Runtime.Serialization;


namespace Telbeno.Lmo.Common
{
    [DataContract]
    public class LmoCitation
    {
        #region Properties
        [DataMember]
        public string CitationDisplayText { get; set; }
        [DataMember]
        public CitationSignal Signal { get; set; }
        [DataMember]
        public Uri CitationPermaUrl { get; set; }
        [DataMember]
        public Uri CitationDeliveryUrl { get; set; }
        [DataMember]
        public Uri CitationPublicUrl { get; set; }
        [DataMember]
        public string CitationUniqueText { get; set; }
        [DataMember]
        public bool HasChanged { get; set; }
        [DataMember]
        public int NewSignal { get; set; }
        [DataMember]
        public bool IsShepardReport { get; set; }
        [DataMember]
        public Uri CitaionShepUrl { get; set; }
        #endregion Properties
    }
}
