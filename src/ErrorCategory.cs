namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide the different error categories.
    /// </summary>
    public enum ErrorCategory
    {
        /// <summary>
        /// Background error.
        /// </summary>
        Background,
        /// <summary>
        /// Undo markup error.
        /// </summary>
        UndoMarkup,
        /// <summary>
        /// Suggest error.
        /// </summary>
        Suggest,
        /// <summary>
        /// Search error.
        /// </summary>
        Search,
        /// <summary>
        /// Vcm error.
        /// </summary>
        Vcm,
        /// <summary>
        /// Usa error.
        /// </summary>
        Usa,
        /// <summary>
        /// Event viewer error.
        /// </summary>
        Eventviewer,
        /// <summary>
        /// PDF converter error.
        /// </summary>
        PDFConverter,
        /// <summary>
        /// Services error.
        /// </summary>
        Services,
        /// <summary>
        /// Jurisdiction error.
        /// </summary>
        Jurisdiction,
        /// <summary>
        /// Content type error.
        /// </summary>
        ContentType,
        /// <summary>
        /// Preferences error.
        /// </summary>
        Preferences,
        /// <summary>
        /// Information rights management error.
        /// </summary>
        InformationRightsManagement,
        /// <summary>
        /// Client id error.
        /// </summary>
        ClientId,
        /// <summary>
        /// Unknown error.
        /// </summary>
        UnknownError,
        /// <summary>
        /// Precedent error.
        /// </summary>
        PrecedentError,
        /// <summary>
        /// Shepards error.
        /// </summary>
        Shepards,
        /// <summary>
        /// Cited cases error.
        /// </summary>
        CitedCases
    }
}
