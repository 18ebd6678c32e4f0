using System.Runtime.Serialization;

namespace LN.LMO.Shared.Contracts.Data
{
    /// <summary>
    /// The user's entitlement, as the ribbon is given it.
    /// </summary>
    [DataContract]
    public class UserEntitlement
    {
    }
}
