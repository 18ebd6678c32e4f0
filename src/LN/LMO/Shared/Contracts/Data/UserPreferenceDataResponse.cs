using System.Runtime.Serialization;

namespace LN.LMO.Shared.Contracts.Data
{
    /// <summary>
    /// The user's preferences, as the ribbon is given them.
    /// </summary>
    [DataContract]
    public class UserPreferenceDataResponse
    {
    }
}
