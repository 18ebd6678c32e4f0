using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface defining the various jurisdiction Ids and its properties managed by  
    /// ASLegalGroup web service and used by ASGMOAPI.dll and ASLegalUiGroup.
    /// </summary>
    public interface IPreferences
    {
        /// <summary>
        /// Gets or sets DefaultJurisdiction.
        /// </summary>
        Jurisdiction DefaultJurisdiction { get; set; }

        /// <summary>
        /// Read-only property to retrieve Current Telbeno User Id
        /// </summary>
        string CurrentTelbenoUserId { get; }
    }
}
