namespace Telbeno.Lmo.Common
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// LSA State
    /// </summary>
    public enum LSAState
    {
        /// <summary>
        /// if no response received from Provider or connection is not established
        /// </summary>
        Notchecked = 0,

        /// <summary>
        /// If Provider is running and configured
        /// </summary>
        Ready,

        /// <summary>
        /// If Provider is not running or configured
        /// </summary>
        Disabled,

        /// <summary>
        /// When LSA is enabled but there is an error associated with it.
        /// </summary>
        Error
    }

    /// <summary>
    /// Adaptation type of the client.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    public enum TelbenoAdaptation
    {
        /// <summary>
        /// LNA
        /// </summary>
        US = 1000213,

        /// <summary>
        /// PAC
        /// </summary>
        PAC = 1001039,

        /// <summary>
        /// NZ
        /// </summary>
        NZ = 1510934,

        /// <summary>
        /// CA
        /// </summary>
        CA = 1001040
    }

    /// <summary>
    /// Enumerates the Progress status bar state
    /// </summary>
    public enum ProgressStatus
    {
        /// <summary>
        /// Progress bar state - task under progress
        /// </summary>
        InProgress,

        /// <summary>
        /// Progress bar state - task completed
        /// </summary>
        Completed
    }

    /// <summary>
    /// Represents the Application state of ZalsaRen client application for LSA.
    /// </summary>
    public enum TelbenoApplicationState
    {
        /// <summary>
        /// Client Application is signed out.
        /// </summary>
        SignedOut,

        /// <summary>
        /// User is signed in request to the client to select a MD or CC.
        /// </summary>
        ClientIdRequired,

        /// <summary>
        /// Client application is signed in. MD/CC selected. Valid state
        /// </summary>
        Valid
    }

    /// <summary>
    /// Search Mode
    /// </summary>
    public enum SearchMode
    {
        /// <summary>
        /// No amendments or corrections
        /// </summary>
        Instant,

        /// <summary>
        /// Gives client timer option like 1 sec, 2 sec etc
        /// </summary>
        Delayed
    }

    /// <summary>
    /// Application's tab's group.
    /// </summary>
    public enum ZalsaRenTabGroup
    {
        /// <summary>
        /// Validation Tab
        /// </summary>
        Validation,

        /// <summary>
        /// Modes Tab
        /// </summary>
        Modes,

        /// <summary>
        /// ActiveMatters Tab
        /// </summary>
        ActiveMatters,

        /// <summary>
        /// SearchTools Tab
        /// </summary>
        SearchTools,

        /// <summary>
        /// Preferences Tab
        /// </summary>
        Preferences,

        /// <summary>
        /// Help Tab
        /// </summary>
        Help
    }

    /// <summary>
    /// Enumeration values for permanent hyperlink UI.
    /// </summary>
    public enum PermanentHyperlink
    {
        /// <summary>
        /// No permanent hyperlink requested.
        /// </summary>
        None,

        /// <summary>
        /// Permanent Link to Cites.
        /// </summary>
        LinkToCites,

        /// <summary>
        /// Permanent Link to Cites (Default Citation Format)(Citation-Shepard Signal flag)
        /// </summary>
        LinkToCitesWithShepSignal
    }

    /// <summary>
    /// Search modes.
    /// </summary>
    [DataContract]
    public enum SearchMenu
    {
        /// <summary>
        /// Search mode set to For Advanced Search.
        /// </summary>
        [EnumMember]
        SearchAll,

        /// <summary>
        /// Search mode is set to Search Telbeno.
        /// </summary>
        [EnumMember]
        SearchTelbenoAdvance,

        /// <summary>
        /// Search mode is set to Search work Folder.
        /// </summary>
        [EnumMember]
        SearchDraftMaterial,

        /// <summary>
        /// Search mode is set to Search system.
        /// </summary>
        [EnumMember]
        SearchMyComputer,

        /// <summary>
        /// Search mode is set to Search Work Folder.
        /// </summary>
        [EnumMember]
        SearchWorkFolder
    }

    /// <summary>
    /// Caller of the preferences.
    /// </summary>
    public enum PreferenceCallerType
    {
        /// <summary>
        /// No caller.
        /// </summary>
        None,

        /// <summary>
        /// Installer.
        /// </summary>
        Installer,

        /// <summary>
        /// Office application.
        /// </summary>
        OfficeApp,

        /// <summary>
        /// Check cite format suggestion dialog.
        /// </summary>
        CheckCiteFormatSuggestionDialog,

        /// <summary>
        /// Microsoft Word.
        /// </summary>
        MicrosoftWord,

        /// <summary>
        /// Microsoft Outlook.
        /// </summary>
        MicrosoftOutlook,

        /// <summary>
        /// Advanced.
        /// </summary>
        Advanced,

        /// <summary>
        /// Analyze.
        /// </summary>
        Analyze,

        /// <summary>
        /// Practice advice.
        /// </summary>
        PracticeAdvice,

        /// <summary>
        /// Forms.
        /// </summary>
        Forms,

        /// <summary>
        /// Practice advice from Outlook.
        /// </summary>
        PracticeAdviceOutlook,

        /// <summary>
        /// Advanced from Outlook.
        /// </summary>
        AdvancedOutlook,

        /// <summary>
        /// Table of authorities.
        /// </summary>
        TOA
    }

    /// <summary>
    /// Preference mode.
    /// </summary>
    public enum PreferenceMode
    {
        /// <summary>
        /// Sign in setting.
        /// </summary>
        SignInsetting,

        /// <summary>
        /// Jurisdiction.
        /// </summary>
        Jurisdiction,

        /// <summary>
        /// Matters.
        /// </summary>
        Matters,

        /// <summary>
        /// None.
        /// </summary>
        None
    }

    /// <summary>
    /// Search option drop down position.
    /// </summary>
    public enum SearchOptionDropDown
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// First option.
        /// </summary>
        First,

        /// <summary>
        /// Second option.
        /// </summary>
        Second,

        /// <summary>
        /// Third option.
        /// </summary>
        Third,

        /// <summary>
        /// Fourth option.
        /// </summary>
        Fourth,

        /// <summary>
        /// Fifth option.
        /// </summary>
        Fifth,

        /// <summary>
        /// Sixth option.
        /// </summary>
        Sixth,

        /// <summary>
        /// Seventh option.
        /// </summary>
        Seventh
    }

    /// <summary>
    /// Version status of the application.
    /// </summary>
    public enum VersionStatus
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// No new version available.
        /// </summary>
        NoNewVersionAvailable,

        /// <summary>
        /// New version available.
        /// </summary>
        NewVersionAvailable2,

        /// <summary>
        /// New version available.
        /// </summary>
        NewVersionAvailable3,

        /// <summary>
        /// Download is mandatory.
        /// </summary>
        MandatoryDownload
    }
}
