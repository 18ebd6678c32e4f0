using System.Runtime.Serialization;

namespace LN.LMO.Shared.Contracts.Data
{
    /// <summary>
    /// One citator signal of a citation, with the link to its report.
    /// </summary>
    [DataContract]
    public class SignalListData
    {
        /// <summary>
        /// Gets or sets the signal code, as SignalList looks it up.
        /// </summary>
        [DataMember]
        public int ShepardsSignal { get; set; }

        /// <summary>
        /// Gets or sets the url of the report for this signal.
        /// </summary>
        [DataMember]
        public string ShepardSignalReportUrl { get; set; }
    }
}
