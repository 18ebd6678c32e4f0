namespace Telbeno.Lmo.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The action for which hook into Telbeno L1.
    /// </summary>
    [Serializable]
    public enum LmoAction
    {
        /// <summary>
        /// This is the only action the GADGET uses.
        /// </summary>
        Init,

        /// <summary>
        /// The search action.
        /// </summary>
        Search,

        /// <summary>
        /// The search text action.
        /// </summary>
        SearchText,

        /// <summary>
        /// The suggest action.
        /// </summary>
        Suggest,

        /// <summary>
        /// The background action.
        /// </summary>
        Background,

        /// <summary>
        /// The undo markup action.
        /// </summary>
        UndoMarkup,

        /// <summary>
        /// The shepardize action.
        /// </summary>
        Shepardize,

        /// <summary>
        /// The get cited docs action.
        /// </summary>
        GetCitedDocs,

        /// <summary>
        /// The Case mode change action.
        /// </summary>
        CaseMode,

        /// <summary>
        /// The Bmp mode change action.
        /// </summary>
        BmpMode,

        /// <summary>
        /// The Clauses and Contract mode change action.
        /// </summary>
        ClauseAndContractMode,

        /// <summary>
        /// Tab click action
        /// </summary>
        TabClick,

        /// <summary>
        /// Tab open action
        /// </summary>
        TabOpened,

        /// <summary>
        /// Citation click action
        /// </summary>
        CitationClick,

        /// <summary>
        /// Navigation action
        /// </summary>
        Navigation,

        /// <summary>
        /// Samples and Forms mode change action.
        /// </summary>
        SamplesAndFormsMode,

        /// <summary>
        /// Shepard report action.
        /// </summary>
        ShepardReport,

        /// <summary>
        /// Browser hyperlink clicked
        /// </summary>
        HyperlinkClicked,

        /// <summary>
        /// Parent gadget loaded.
        /// </summary>
        ParentGadgetLoaded,

        /// <summary>
        /// Document tools action. 
        /// <example>GCD from Client ribbon</example>
        /// </summary>
        DocToolsAction,

        /// <summary>
        /// Document download click.
        /// </summary>
        GetDocumentClicked,

        /// <summary>
        /// Create citaiton or citation with Signal by pressing CTRL+T or CTRL+Shift+T
        /// </summary>
        PermanentHyperlink
    }

    /// <summary>
    /// Denotes the possible parameter types.   
    /// </summary>
    /// <see cref="Telbeno.Lmo.Common.LmoAction"/>
    [Serializable]
    public enum LmoActionParameterType
    {
        /// <summary>
        /// Denotes citations as parameters of the action.
        /// </summary>
        Citation,

        /// <summary>
        /// Denotes URLs as parameters of the action.
        /// </summary>
        Url,

        /// <summary>
        /// Denotes text as parameters of the action.
        /// </summary>
        Text
    }

    /// <summary>
    /// The tag for a given Lmo event
    /// </summary>
    [Serializable]
    public enum LmoEventTag
    {
        /// <summary>
        /// The event is a key event.
        /// </summary>
        Key,

        /// <summary>
        /// The event is noteworthy.
        /// </summary>
        Noteworthy,

        /// <summary>
        /// The event is residual.
        /// </summary>
        Residual
    }

    /// <summary>
    /// The document citation type
    /// </summary>
    [DataContract]
    public enum PrecedentsMode
    {
        /// <summary>
        /// Document contains cases.
        /// </summary>
        [EnumMember]
        Case,

        /// <summary>
        /// Document contains BMP.
        /// </summary>
        [EnumMember]
        Bmp,

        /// <summary>
        /// Document contains Clauses and contracts.
        /// </summary>
        [EnumMember]
        ClausesAndContracts,

        /// <summary>
        /// Document contains samples and forms.
        /// </summary>
        [EnumMember]
        SamplesAndForms
    }

    /// <summary>
    /// Theme in which Addin is displayed.
    /// </summary>
    public enum Theme
    {
        /// <summary>
        /// Initializing.
        /// </summary>
        None,

        /// <summary>
        /// Blue theme.
        /// </summary>
        Blue,

        /// <summary>
        /// Silver theme.
        /// </summary>
        Silver,

        /// <summary>
        /// Black theme.
        /// </summary>
        Black
    }

    /// <summary>
    /// Enumerates the caller of Lmo version control manager.
    /// </summary>
    public enum VCMCaller
    {
        /// <summary>
        /// Caller is a routine which goes through LSA for processing
        /// </summary>
        LsaRoutine,

        /// <summary>
        /// Caller is a routine which does not go through LSA. LSA might not be available for some reason at that point.
        /// </summary>
        NonLsaRoutine
    }
}
