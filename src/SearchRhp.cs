/*
 * A data-contract wrapper around one SearchMenu, null until assigned.
 */
using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    [DataContract]
    public class SearchRhp
    {
        public SearchRhp()
        {
        }

        [DataMember]   
        public SearchMenu SearchMenu
        {
            get;
            set;
        }
    }
}
