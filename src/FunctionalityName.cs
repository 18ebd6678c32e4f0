namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide the different functionality names.
    /// </summary>
    public enum FunctionalityName
    {
        /// <summary>
        /// Search functionality.
        /// </summary>
        Search,
        /// <summary>
        /// Show cited cases functionality.
        /// </summary>
        ShowCitedCases,
        /// <summary>
        /// Motion suggest functionality.
        /// </summary>
        MotionSuggest,
        /// <summary>
        /// Show entity data for a phrase.
        /// </summary>
        ShowEntityDataPhrase,
        /// <summary>
        /// Suggest functionality.
        /// </summary>
        Suggest,
        /// <summary>
        /// Sharepoint display functionality.
        /// </summary>
        SharepointDisplay,
        /// <summary>
        /// Suggest without text selection.
        /// </summary>
        SuggestWithoutTextSelect,
        /// <summary>
        /// Show entity data for a company.
        /// </summary>
        ShowEntityDataCompany,
        /// <summary>
        /// Show entity data for a person.
        /// </summary>
        ShowEntityDataPerson,
        /// <summary>
        /// Outlook search in all sources.
        /// </summary>
        OutlookSearchAll,
        /// <summary>
        /// Outlook search in Sharepoint.
        /// </summary>
        OutlookSearchSharePoint,
        /// <summary>
        /// Outlook search in the web.
        /// </summary>
        OutlookSearchWeb,
        /// <summary>
        /// Outlook search in Telbeno.
        /// </summary>
        OutlookSearchTelbeno
    }
}
