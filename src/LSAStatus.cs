/*
 * Four nested data contracts: LSAStatusData holds Props; Props holds an enabled flag, a build id
 * and a SearchEngine; SearchEngine holds status, name, version and an Options object with one
 * flag. No DataMember sets a Name, so the wire names are exactly the lower-case property names,
 * and renaming any property changes the contract.
 */
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    [DataContract]
    public class Options
    {
        #region Properties
        [DataMember]
        public bool OR_FILTERS { get; set; }
        #endregion Properties
    }

    [DataContract]
    public class SearchEngine
    {
        #region Properties
        [DataMember]
        public string status { get; set; }
        [DataMember]
        public Options options { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string version { get; set; }
        #endregion Properties
    }

    [DataContract]
    public class Props
    {
        #region Properties
        [DataMember]
        public bool enabled { get; set; }
        [DataMember]
        public SearchEngine searchEngine { get; set; }
        [DataMember]
        public string buildId { get; set; }
        #endregion Properties
    }

    [DataContract]
    public class LSAStatusData
    {
        #region Properties
        [DataMember]
        public Props props { get; set; }
        #endregion Properties
    }
}
