namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum which gets ViewType as a string which accepts only Cite By Cite and Citation List.
    /// </summary>
    public enum CitationViewType
    {
        /// <summary>
        /// Cite By Cite view.
        /// </summary>
        CiteByCite,
        /// <summary>
        /// Citation List view
        /// </summary>
        CitationsList,
        /// <summary>
        /// Citation In Context view
        /// </summary>
        CitationsInContext
    }
}
