namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Indicates the Ribbon tabs shown in the custom ribbon.
    /// </summary>
    public enum CustomRibbonTab
    {
        /// <summary>
        /// ZalsaRen Tab in Content Analyzer Ribbon
        /// </summary>
        ZalsaRen
    }
}
