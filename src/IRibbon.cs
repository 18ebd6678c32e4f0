using LN.LMO.Shared.Contracts.Data;
using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface to implement Content Analyzer custom ribbon.
    /// </summary>
    public interface IRibbon
    {
        /// <summary>
        /// Invalidates the Content Analyzer ribbon UI and gets the latest ribbon values.
        /// </summary>
        /// <param name="controlId">Control id.</param>
        void Invalidate(string controlId);

        /// <summary>
        /// Invalidates the Content Analyzer ribbon UI and gets the latest ribbon values.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Invalidates the Shepard UI.
        /// </summary>
        void InvalidateShepardUI();

        /// <summary>
        /// To update the ClientId in Ribbon.
        /// </summary>
        /// <param name="updatedValue">Updated ClientId value.</param>
        void UpdateClientIdValue(string updatedValue);

        /// <summary>
        /// To update the Entitlement in Ribbon.
        /// </summary>
        /// <param name="updatedValue">The updates entitlement.</param>
        void UpdateEntitlement(UserEntitlement updatedValue);

        /// <summary>
        /// To update the preferences in Ribbon.
        /// </summary>
        /// <param name="prefResponse">The preference response.</param>
        void UpdatePreferences(UserPreferenceDataResponse prefResponse);
    }

    /// <summary>
    /// Interface used by Content Analyzer Ribbon
    /// </summary>
    public interface IRibbonData
    {
        /// <summary>
        /// Used to get the Data.
        /// </summary>
        string Data { get; }
    }
}
