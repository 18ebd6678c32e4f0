/*
 * Search criteria for precedents: a mode, a sample area of law, an agreement type and a governing
 * law, plus three string collections for clause filters. The constructor creates those collections
 * empty, and their setters are private, so callers add items rather than replace the collections.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    [DataContract]
    public class PrecedentSearchCriteria
    {
        /// <summary>
        /// DataContractSerializer skips this constructor, so after deserialization the collections
        /// come only from the data and are null if absent there.
        /// </summary>
        public PrecedentSearchCriteria()
        {
            this.ClauseAreaOfLaw = new Collection<string>();
            this.ClausesAgreement = new Collection<string>();
            this.ClausesGoverningLaw = new Collection<string>();
        }

        [DataMember]
        public PrecedentsMode PrecedentMode { get; set; }

        [DataMember]
        public string SampleAreaOfLaw { get; set; }

        [DataMember]
        public string TypeOfSamplesAgreement { get; set; }

        [DataMember]
        public string GoverningLaw { get; set; }

        [DataMember]
        public Collection<string> ClauseAreaOfLaw { get; private set; }

        [DataMember]
        public Collection<string> ClausesAgreement { get; private set; }

        [DataMember]
        public Collection<string> ClausesGoverningLaw { get; private set; }
    }
}
