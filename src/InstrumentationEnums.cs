namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Instrumentation type
    /// </summary>
    public enum InstrumentationType
    {
        /// <summary>
        /// Logs
        /// </summary>
        Log,

        /// <summary>
        /// Error logs
        /// </summary>
        Error
    }

    /// <summary>
    /// Represents the application that is calling into the Telbeno.Lmo provider service.
    /// </summary>
    public enum OfficeAppType
    {
        /// <summary>
        /// The application type for the Telbeno.Lmo.Provider service is not defined.
        /// </summary>
        NotDefined,

        /// <summary>
        /// Microsoft Word.
        /// </summary>
        MicrosoftWord,

        /// <summary>
        /// Microsoft Outlook.
        /// </summary>
        MicrosoftOutlook
    }
  
    /// <summary>
    /// Type of an image.
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// Denote positive image.
        /// </summary>
        Positive,

        /// <summary>
        /// Denote negative image.
        /// </summary>
        Negative,

        /// <summary>
        /// Denote neutral image.
        /// </summary>
        Neutral
    }

    /// <summary>
    /// Represents outlook presence
    /// </summary>
    public enum OutlookTelbenoStatus
    {
        /// <summary>
        /// Not outlook is a disabled state
        /// </summary>
        NoOutlook,

        /// <summary>
        /// Telbeno Nexis Extended view is in a missing state
        /// </summary>
        NoTelbeno,

        /// <summary>
        /// Telbeno Nexis Extended view is not loaded
        /// </summary>
        NotLoadedTelbeno,

        /// <summary>
        /// Both Outlook and Telbeno Nexis Extended view exist
        /// </summary>
        OutlookTelbenoExist
    }

    /// <summary>
    /// Type of the MessageHelper
    /// </summary>
    public enum MessageHelperType
    {
        /// <summary>
        /// Information from JournalRecord
        /// </summary>
        JournalRecord,

        /// <summary>
        /// Information from JournalPlayback
        /// </summary>
        JournalPlayback,

        /// <summary>
        /// Information from keyboard
        /// </summary>
        Keyboard,

        /// <summary>
        /// GetMessage
        /// </summary>
        GetMessage,

        /// <summary>
        /// CallWindowProc
        /// </summary>
        CallWindowProc,

        /// <summary>
        /// ComputerBasedTrainingApp
        /// </summary>
        ComputerBasedTrainingApp,

        /// <summary>
        /// SysMsgFilter
        /// </summary>
        SysMsgFilter,

        /// <summary>
        /// Mouse
        /// </summary>
        Mouse,

        /// <summary>
        /// Hardware
        /// </summary>
        Hardware,

        /// <summary>
        /// Debug
        /// </summary>
        Debug,

        /// <summary>
        /// Shell
        /// </summary>
        Shell,

        /// <summary>
        /// Access foreground
        /// </summary>
        ForegroundIdle,

        /// <summary>
        /// CallWindowProcRet
        /// </summary>
        CallWindowProcRet,

        /// <summary>
        /// KeyboardLl
        /// </summary>
        KeyboardLl,

        /// <summary>
        /// MouseLl
        /// </summary>
        MouseLl
    }

    /// <summary>
    /// Instrumentation functionality.
    /// </summary>
    //Important : Add all items in sequence without leaving any gap.
    public enum InstrumentationFunctionality
    {
        /// <summary>
        /// Delivery of Telbeno Legal Risk Analyzer.
        /// </summary>
        Delivery,

        /// <summary>
        /// Telbeno Legal Risk Analyzer accuracy
        /// </summary>
        CL,

        /// <summary>
        /// Access Background from client.
        /// </summary>
        BackgroundClick,

        /// <summary>
        /// Access Suggest from client.
        /// </summary>
        SuggestClick,

        /// <summary>
        /// Access search by content type from client.
        /// for eg: /s-11.UniversalSearchContentType..|..|A..Search All Sources.|.
        /// </summary>
        SearchAll,

        /// <summary>
        /// Access search by content type from client.
        /// for eg: /s-11.UniversalSearchContentType..|..|E..Search All Sources - Canada.|.
        /// </summary>
        SearchAllSourcesCA,

        /// <summary>
        /// Access Search Telbeno from Client.
        /// for eg: /s-11.UniversalSearchContentType..|..|P..Search Telbeno.|.
        /// </summary>
        SearchTelbeno,

        /// <summary>
        /// for eg: /s-11.UniversalSearchContentType..|..|U..Search Telbeno Nexis Research.|.
        /// </summary>
        SearchZalsaRenResearch,

        /// <summary>
        /// Access Advance search from client.
        /// for eg: /s-11.UniversalSearchContentType..|..|C..Advanced Search.|.
        /// </summary>
        SearchTelbenoAdvance,

        /// <summary>
        /// Access Advance search from client QuickLaw.
        /// for eg: "/s11.UniversalSearchContentType..|..|O..Advanced Search - QuickLaw.|."
        /// </summary>
        SearchTelbenoAdvanceQuickLaw,

        /// <summary>
        /// Access Cases search from client.
        /// for eg: /s-11.UniversalSearchContentType..|..|K...|1,0.2,...
        /// </summary>
        SearchCases,

        /// <summary>
        /// Access docs material search from client.
        /// </summary>
        SearchBpm,

        /// <summary>
        /// Access search forms from client.
        /// </summary>
        SearchForms,

        /// <summary>
        /// Access My Computer Documents search from client. 
        /// for eg: /s-11.UniversalSearchContentType..|..|T.My Computer documents.My Computer..
        /// </summary>
        SearchMyComputer,

        /// <summary>
        /// Access Search Web search from client.
        /// for eg: /s-11.UniversalSearchContentType..|..|F..Web Search.|.
        /// </summary>
        SearchWeb,

        /// <summary>
        /// Access Shepardize cited docs from client.
        /// </summary>
        ShepardizeCitedDocsClick,

        /// <summary>
        /// Access Get Cited cocs from client.
        /// </summary>
        GetCitedDocsClick,

        /// <summary>
        /// Access Check Cite Format from client.
        /// </summary>
        CheckCiteFormatClick,

        /// <summary>
        /// Access Check Quotes from client.
        /// </summary>
        CheckQuotesClick,

        /// <summary>
        /// Access Set Cite Format from client
        /// </summary>
        SetCiteFormatClick,

        /// <summary>
        /// Access Insert TOA from client.
        /// </summary>
        InsertToaClick,

        /// <summary>
        /// Access Update TOA from client.
        /// </summary>
        UpdateToaClick,

        /// <summary>
        /// Access Convert attachments from client.
        /// </summary>
        ConvertAttachmentsClick,

        /// <summary>
        /// Access Convert PDF to Word from client.
        /// </summary>
        ConvertPdfToMicrosoftWordClick,

        /// <summary>
        /// Access import functionality from client.
        /// </summary>
        ImportClick,

        /// <summary>
        /// Access active matters from client
        /// </summary>
        ActiveMattersClick,

        /// <summary>
        /// Access show pane from client.
        /// </summary>
        ShowPaneClick,

        /// <summary>
        /// Change client ID.
        /// </summary>
        ClientIdClick,

        /// <summary>
        /// Help.
        /// </summary>
        HelpClick,

        /// <summary>
        /// Background links click. e.g. Cited case, shepard case etc
        /// </summary>
        BackgroundLinkClick,

        /// <summary>
        /// Shepard link from case treatment gadget.
        /// </summary>
        ShepardLinkClick,

        /// <summary>
        /// Preferences.
        /// </summary>
        PreferencesClick,

        /// <summary>
        /// Precedent search click.
        /// </summary>
        PrecedentSearchClick,

        /// <summary>
        /// Mark citation.
        /// </summary>
        MarkAsCitationClick,

        /// <summary>
        /// See citation data from context menu.
        /// </summary>
        SeeCitationDetailsClick,

        /// <summary>
        /// links click. Applicable for all pages e.g background result page.
        /// </summary>
        HyperlinkClick,

        /// <summary>
        /// RHP click.
        /// </summary>
        RhpClick,

        /// <summary>
        /// Help hyperlink click
        /// </summary>
        HelpHyperlinkClick,

        /// <summary>
        /// On selecting cite format from the cite format settings.
        /// </summary>
        SetCiteFormatSubmission,

        /// <summary>
        /// delete generated TOA
        /// </summary>
        DeleteToa,

        /// <summary>
        /// Clicking on View all Case
        /// </summary>
        ViewAllClick,

        /// <summary>
        /// FocusTerm Link Clicked
        /// </summary>
        FocusTermClick,

        /// <summary>
        /// Narrow by link Clicked
        /// </summary>
        NarrowByClick,

        /// <summary>
        /// Version Control Manager.
        /// </summary>
        VersionControlManager,

        /// <summary>
        /// martindale Logo Clicked.
        /// </summary>
        martindaleClick,

        /// <summary>
        /// ZalsaRen Logo Clicked.
        /// </summary>
        ZalsaRenTabClick,

        /// <summary>
        /// Succesful sign in
        /// </summary>
        SuccessfulSignIn,

        /// <summary>
        /// Shepardize cited docs from ribbon shepard button
        /// </summary>
        ShepardizeCitedDocs,

        /// <summary>
        /// On clicking the Open workfolder link on worfolder specified message.
        /// </summary>
        OpenWorkFolderClick,

        /// <summary>
        /// On clicking the addtoClauseBank on L2 Browser gadget
        /// </summary>
        OpenAddToClauseBankClick,

        /// <summary>
        /// On clicking the uploadFile on addToClauseBank Gadget
        /// </summary>
        UploadFileClick,

        /// <summary>
        /// On clicking the addClause on AddToClauseBank Gadget
        /// </summary>
        AddClauseClick,

        /// <summary>
        /// On clicking the TelbenoAdvance link on Bpm click and LNA Only Message
        /// </summary> 
        TelbenoAdvanceClick,

        /// <summary>
        /// On clicking Ask The Expert link on validation failed message
        /// </summary>
        AskTheExpert,

        /// <summary>
        /// User Feedback
        /// </summary>
        TermsAndPhrasesClick,

        /// <summary>
        /// User Feedback
        /// </summary>
        AccuracyClick,

        /// <summary>
        /// User Feedback
        /// </summary>
        CompletenessClick,

        /// <summary>
        /// Background links which are added as background job.
        /// </summary>
        BackgroundJobClick,

        /// <summary>
        /// Signal link which added as background job.
        /// </summary>
        ShepardizeSignalsJobClick,

        /// <summary>
        /// Concepts links which added as background job.
        /// </summary>
        CaseCitationsClick,

        /// <summary>
        /// CA Concepts links which added as background job
        /// </summary>
        CACaseCitationsClick,

        /// <summary>
        /// Edit ThisList Click on WorkFolder
        /// </summary>
        EditThisListClick,

        /// <summary>
        /// Search Work Folder on Search Tab
        /// </summary>
        SearchWorkFolder,

        /// <summary>
        /// Search Draft Material on Search Tab
        /// </summary>
        SearchDraftMaterial,

        /// <summary>
        /// Search Draft Material on Search Tab for CA
        /// </summary>
        SearchDraftMaterialCA,

        /// <summary>
        /// Search Link Click on Search Tab
        /// </summary>
        SearchIconClick,

        /// <summary>
        /// Called on clicking Past with Citation button in RHP.
        /// </summary>
        PastewithCitationClick,
        /// <summary>
        /// Called on clicking a link in background job output or link out of No focus term sections on Search Tab
        /// </summary>
        HyperlinkClickTabSearch,

        /// <summary>
        /// Instrumentation of RhpTab Browser User Feature Usage Per Day for CA.
        /// </summary>
        RHPtabForCA,

        /// <summary>
        /// Instrumentation of Lhp Background Click.
        /// </summary>
        LhpBackgroundClick,

        /// <summary>
        /// Called on clicking a link in background job output or link out of No focus term sections on Forms Tab.
        /// </summary>
        HyperlinkClickTab2Search,

        /// <summary>
        /// Called on clicking a Preferences Option radio button.
        /// </summary>
        OptionsClick,

        /// <summary>
        /// Instrumentation TOALayoutChange
        /// </summary>
        TOALayoutChange,

        /// <summary>
        /// On choosing the TOA sort option
        /// </summary>
       
        TOASortOptionsChange,

        /// <summary>
        /// Called on clicking the an option on TOA Content tab.
        /// </summary>
        TOAContentOptionsChange,

        /// <summary>
        /// Called on clicking the an option on TOA Formatting tab.
        /// </summary>
        TOAFormattingOptionsChange,

        /// <summary>
        /// Called on clicking the an option on Cases, Statutes and Regulations RHP Tab. View in Rhp link
        /// </summary>
        RhpSubtabLink,

        /// <summary>
        /// Called on clicking the an option on Cases, Statutes and Regulations RHP Tab for CA.
        /// </summary>
        RhpSubtabLinkCA,

        /// <summary>
        /// Called on clicking the an option on Cases, Statutes and Regulations RHP Tab by clicking lhp post validation items.
        /// </summary>
        RhpSubtabLinkFromLHP,

        /// <summary>
        /// Called on clicking the an option on Cases, Statutes and Regulations RHP Tab. View Document link
        /// </summary>
        RhpContentLinkSubtab,

        /// <summary>
        /// Called on clicking the an option on Cases, Statutes and Regulations RHP Tab for CA. View Document link
        /// </summary>
        RhpContentLinkSubtabCA,

        /// <summary>
        /// Called on clicking any link on the docview.lgwm  page 
        /// which displays the document from the Telbeno servers 
        /// via View cited Document link on any of the Modes tab
        /// or share from links or PDTHC.
        /// </summary>
        RhpDocumentLinkClick,

        /// <summary>
        /// Lmo.PDF Conversion (Pdfconversion from quicklaw/telbeno)
        /// </summary>
        PdfConversion,

        /// <summary>
        /// RHP document download button is clicked
        /// </summary>
        RhpDownloadButtonClick,

        /// <summary>
        /// Rhp document email button is clicked
        /// </summary>
        RhpEmailButtonClick,

        /// <summary>
        /// Rhp document print button is clicked
        /// </summary>
        RhpPrintButtonClick,

        /// <summary>
        /// Rhp document save button is clicked
        /// </summary>
        RhpSaveFoldersButtonClick,

        /// <summary>
        /// Rhp document print preview button is clicked
        /// </summary>
        RhpPrintPreviewButtonClick,

        /// <summary>
        /// RHP Add to workfolder button click
        /// </summary>
        AddToWorkFolderClick,

        /// <summary>
        /// RHP Search
        /// </summary>
        RhpSearch,

        /// <summary>
        /// RHP document view
        /// </summary>
        RhpDocumentView,

        /// <summary>
        /// RHP Toc
        /// </summary>
        RHPToc,

        /// <summary>
        /// RHP Shepard Report 
        /// </summary>
        RHPShepardReport,

        /// <summary>
        /// Shepard Button click
        /// </summary>
        ShepardButtonClick,

        /// <summary>
        /// Workfolder click
        /// </summary>
        WorkFolderClick,

        /// <summary>
        /// Context menu Search
        /// </summary>
        ContextMenuSearch,

        /// <summary>
        /// WordRake item
        /// </summary>
        WordRakeClick,

        /// <summary>
        /// WordRake Accept Button Clicked
        /// </summary>
        WordRakeAcceptClick,

        /// <summary>
        /// WordRake Accept&Next Button Clicked
        /// </summary>
        WordRakeAcceptNextClick,

        /// <summary>
        /// WordRake AcceptAll Button Clicked
        /// </summary>
        WordRakeAcceptAllClick,

        /// <summary>
        /// WordRake Reject&Next Button Clicked
        /// </summary>
        WordRakeRejectNextClick,

        /// <summary>
        /// WordRake Reject Button CLicked
        /// </summary>
        WordRakeRejectClick,

        /// <summary>
        /// WordRake Reject All Button Clicked
        /// </summary>
        WordRakeRejectAllClick,

        /// <summary>
        /// Btn_ViewinBrowser
        /// </summary>
        ViewinBrowserClick,

        /// <summary>
        /// Background job Error
        /// </summary>
        BackgroundJobError,

        /// <summary>
        /// Telbeno Practice Advisor out link
        /// </summary>
        TelbenoPracticeAdvisor,

        /// <summary>
        /// Search Telbeno Practice Advisor
        /// </summary>
        SearchLPA,

        /// <summary>
        /// PPB icon on LHP and Search Tab
        /// </summary>
        PracticeAdviceIconClick,

        /// <summary>
        /// PPB icon on LHP and Search Tab
        /// </summary>
        FormsIconClick,

        /// <summary>
        /// practice Advice Options
        /// </summary>
        PracticeAdviceOptionsClick,

        /// <summary>
        /// Forms Options
        /// </summary>
        FormsOptionsClick,

        /// <summary>
        /// LPAModulesDropDownChanged
        /// </summary>
        LPAModulesDropDownChanged,

        /// <summary>
        /// Links on Forms Search Tab for PPB (background link, no focus term)
        /// </summary>
        LPAContentClickTabSearch,

        /// <summary>
        /// Cases,Statutes and Regulations Click on rhp tab.
        /// </summary>
        CasesStatutesRegulationsClick,

        /// <summary>
        ///Clicking Modes drop down 
        /// </summary>
        LPAModuleDropDownSelected,

        /// <summary>
        /// Clicking  on PPB.Specific to Drafting link 
        /// </summary>
        ModuleChange,

        /// <summary>
        ///Clicking  on PPB.Specific to Drafting link in LHP 
        /// </summary>
        EditingSpecificsClick,

        /// <summary>
        /// Clicking  on PPB.Term Risks link 
        /// </summary>
        TermRisksClick,

        /// <summary>
        /// Clicking  on PPB.TermRisks link on term Risk View
        /// </summary>
        TermRisksTermRisksClick,

        /// <summary>
        /// Clicking on PPB.Common drafting issues
        /// </summary>
        EditingCommonClick,

        /// <summary>
        /// Click on Citation from navigator.
        /// </summary>
        NavigateCitation,

        /// <summary>
        /// Jurisdiction change on selection from dropdown
        /// </summary>
        JurisdictionSelectionChange,

        /// <summary>
        /// Content Type change on selection from dropdown
        /// </summary>
        ContentTypeSelectionChange,

        /// <summary>
        /// On Navigate and Click any citation from LHP
        /// </summary>
        AppendCitation

    }
    /// <summary>
    /// L3 Application level instrumentation categories.
    /// </summary>
    //Important : Add all items in sequence without leaving any gap.
    //Mapping to the LSAT application functionality category.
    public enum InstrumentationCategory
    {
        /// <summary>
        /// The first time the user logs into the application
        /// after a product installation
        /// </summary>
        FirstSignInAfterInstallation,

        /// <summary>
        /// Successful sign-in regardless of it is first time after install or not.
        /// </summary>
        SuccessfulSignIn,

        /// <summary>
        /// The user clicks "Sign Out" link
        /// </summary>
        SignOutClick,

        /// <summary>
        /// Default Jurisdiction change from preferences.
        /// </summary>
        DefaultJurisdictionChange,

        /// <summary>
        /// Default Citation format change from preferences.
        /// </summary>
        DefaultCitationFormatChange,

        /// <summary>
        /// Case name format change from preferences.
        /// </summary>
        CaseNameFormatChange,

        /// <summary>
        /// Use Id in citation change from preferenes.
        /// </summary>
        UseIdInCitationChange,

        /// <summary>
        /// Display Toa window change from preferences.
        /// </summary>
        DisplayToaWindowChange,

        /// <summary>
        /// Toa category change from preferences
        /// </summary>
        ToaCategoryChange,

        /// <summary>
        /// General Purpose Toa change from preferences
        /// </summary>
        GeneralPurposeToaChange,

        /// <summary>
        /// Jurisdiction specific Toa change from prefernences
        /// </summary>
        JurisdictionSpecificToaChange,

        /// <summary>
        /// Background feature change from preferences.
        /// </summary>
        BackgroundFeatureChange,

        /// <summary>
        /// Clause and contract change from preferences.
        /// </summary>
        ClausesAndContractsChange,

        /// <summary>
        /// Samples and forms change from preferences.
        /// </summary>
        SamplesAndFormsChange,

        /// <summary>
        /// Copy citation.
        /// </summary>
        CopyCitation,

        /// <summary>
        /// Shepard button click from RHP.
        /// </summary>
        ShepardButtonRhp,

        /// <summary>
        /// System Error.
        /// </summary>
        SystemError,

        /// <summary>
        /// Forms Options click from preferences.
        /// </summary>
        FormsOptionsClick,

        /// <summary>
        /// Practice Advice Options click from preferences.
        /// </summary>
        PracticeAdviceOptionsClick,

        /// <summary>
        /// LPA Module selection click from preferences
        /// </summary>
        LPAModuleSelected,

        /// <summary>
        /// Samples and forms type of sample change from preferences.
        /// </summary>
        SamplesAndFormsTypeOfSampleChanged,

        /// <summary>
        /// Samples and forms area of law change from preferences.
        /// </summary>
        SamplesAndFormsAreaOfLawChanged,

        /// <summary>
        /// Samples and forms governing law change from preferences.
        /// </summary>
        SamplesAndFormsGoverningLawChanged,

        /// <summary>
        /// Samples And Forms Preferences dialog skip.
        /// </summary>
        SamplesAndFormsSkipDialog,

        /// <summary>
        /// Cluase and contracts area of law change from prefernences.
        /// </summary>
        ClausesAndContractsAreaOfLawChanged,

        /// <summary>
        /// Clause and contracts governing law change from preferences.
        /// </summary>
        ClausesAndContractsGoverningLawChanged,

        /// <summary>
        /// Clause and contracts type of agreement change from preferences.
        /// </summary>
        ClausesAndContractsTypeOfAgreementChanged,

        /// <summary>
        /// Cluase and contracts preferences dialog skip.
        /// </summary>
        ClausesAndContractsSkipDialog,

        /// <summary>
        /// Context menu click.
        /// </summary>
        ContextMenuClick,

        /// <summary>
        /// Remove citation metadata.
        /// </summary>
        RemoveCitationMetadataClick,

        /// <summary>
        /// Remove hyperlinks.
        /// </summary>
        RemoveHyperlinksClick,

        /// <summary>
        /// Format options click.
        /// </summary>
        FormatOptionsClick,

        /// <summary>
        /// Calls back to WPF when the application removed  search text running in the background.
        /// </summary>
        SearchSelectionChange,

        /// <summary>
        /// User opted for save a copy from save options
        /// </summary>
        SaveACopy,

        /// <summary>
        /// User opted for edit activities from save options
        /// </summary>
        EditActivities,

        /// <summary>
        /// User selected Finished Editing from Save Options
        /// </summary>
        FinishedEditing,

        /// <summary>
        /// user selected Email from Save Options
        /// </summary>
        Email,

        /// <summary>
        /// User opted for Downlaod
        /// </summary>
        Download,

        /// <summary>
        /// User Opted for print from save otions
        /// </summary>
        Print,

        /// <summary>
        /// User selected Save to Folder from Save Options
        /// </summary>
        SaveToFolder,

        /// <summary>
        /// user selected print from browser context menu.
        /// </summary>
        BrowserPrint,
        /// <summary>
        /// User selected a definition term from keyboard
        /// </summary>
        Keyboard,
        /// <summary>
        ///User selected a definition term in Edit LHP tab
        /// </summary>
        EEDefinedTerms,

        /// <summary>
        /// User selected a Definition list  in Edit LHP tab
        /// </summary>
        EEDefinitionList,

        /// <summary>
        ///User selected a inconsistent term phrases in Edit LHP tab
        /// </summary>
        EEInconsistentPhrases,

        /// <summary>
        ///User selected a undefined in Edit LHP tab
        /// </summary>
        EEReferences,

        /// <summary>
        ///User selected a editing Mistakes in Edit LHP tab
        /// </summary>
        EEEditingMistakes,

        /// <summary>
        ///User selected a Inconsistent numbering in Edit LHP tab
        /// </summary>
        EEInconsistentNumbering,

        /// <summary>
        ///User selected a incomplete item in Edit LHP tab
        /// </summary>
        EEMarkIncomplete,

        /// <summary>
        ///User selected a incompllete check box item in Edit LHP tab
        /// </summary>
        EEIncompleteItems ,

        /// <summary>
        /// User selected a definition list in clause Content LHP tab
        /// </summary>
        CCDefinitionList,

        /// <summary>
        /// User selected a definition term in Clause Bank Clause Content LHP tab
        /// </summary>
        CCDefinedTerms,

        /// <summary>
        /// User selected a inconsistent phrase in Clause Content LHP tab
        /// </summary>
        CCInconsistentPhrases,

        /// <summary>
        /// User selected a undefined terms in Clause Content LHP tab
        /// </summary>
        CCReferences,

        /// <summary>
        /// User selected a Editing mistakes items in Clause Content LHP tab
        /// </summary>
        CCEditingMistakes,

        /// <summary>
        /// User selected a inconsistent numbering in  Clause Content LHP tab
        /// </summary>
        CCInconsistentNumbering,

        /// <summary>
        ///User selected a Mark complete list in Clause Content LHP tab
        /// </summary>
        CCMarkIncomplete,

        /// <summary>
        ///User selected a incomplete item in Clause Bank Clause Content LHP tab
        /// </summary>
        CCIncompleteItems,

        /// <summary>
        /// User selected active drafting
        /// </summary>
        CCShowActiveDrafting,

        /// <summary>
        /// User selected a company from Edit LHP tab
        /// </summary>
        Company,

        /// <summary>
        /// User selected a organization from Edit LHP tab
        /// </summary>
        Organization,

        /// <summary>
        /// User selected a Attorney from Edit LHP tab
        /// </summary>
        Attorney,

        /// <summary>
        /// User selected a Judge from Edit LHP tab
        /// </summary>
        Judge,

        /// <summary>
        /// User selected a LawFirm from Edit LHP tab
        /// </summary>
        LawFirm,

        /// <summary>
        /// User selected a LegalTerms of Art from Edit LHP tab
        /// </summary>
        LegalTermsOfArt,

        /// <summary>
        /// User selected a Person from Edit LHP tab
        /// </summary>
        Person,

        /// <summary>
        /// User selected a shepard link in the background
        /// </summary>
        ShepardSignal,

        /// <summary>
        /// User selected insert list.
        /// </summary>
        InsertList,

        /// <summary>
        /// User selected a insert list with links.
        /// </summary>
        InsertListWithLinks,

        /// <summary>
        /// User clicked on a citation in the LHP.
        /// </summary>
        Citation,

        /// <summary>
        /// User clicked on the Previous Citation link in the LHP.
        /// </summary>
        PreviousClick,

        /// <summary>
        /// User clicked on the Next Citation link in the LHP.
        /// </summary>
        NextClick,

        /// <summary>
        /// Feedback.
        /// </summary>
        Feedback,

        /// <summary>
        /// Customer support.
        /// </summary>
        CustomerSupport,

        /// <summary>
        /// Help.
        /// </summary>
        Help,

        /// <summary>
        /// Support and training.
        /// </summary>
        SupportAndTraining,

        /// <summary>
        /// All Yes options in dialog.
        /// </summary>
        Yes,

        /// <summary>
        /// All No options in dialog.
        /// </summary>
        No,

        /// <summary>
        /// All Close (x) options in dialog.
        /// </summary>
        X,

        /// <summary>
        /// Instrumenting the Change client ID click action from home page.
        /// </summary>
        ClientIdClick,

        /// <summary>
        /// On printing a page from PDF option
        /// </summary>
        PDF,

        /// <summary>
        /// RHP Search
        /// </summary>
        RhpSearch,

        /// <summary>
        /// Add To Workfolder from RHP.
        /// </summary>
        AddtoWorkFolderClick,

        /// <summary>
        /// Select All Available from Permanent hyperlink.
        /// </summary>
        SelectAll,

        /// <summary>
        /// Print Preview.
        /// </summary>
        PrintPreview,

        /// <summary>
        /// product registration in ribbon
        /// </summary>
        Ribbon,

        /// <summary>
        /// TOA preference category change
        /// </summary>
        TOAPreferenceChange,

        /// <summary>
        /// Get CitedDoc change 
        /// </summary>
        GetCitedDocChange,

        /// <summary>
        /// LinktoCiteChange
        /// </summary>
        LinkToCiteChange,

        /// <summary>
        /// General Purpose selected in TOA layout change
        /// </summary>
        GeneralPurposeSelectedinTOALayout,

        /// <summary>
        /// Jurisdiction selected in TOA layout change
        /// </summary>
        JurisdictionSelectedinTOALayout,

        /// <summary>
        /// Cases,Statutes&Regulations selected in TOA layout change
        /// </summary>
        CasesStatutesSelectedinTOALayout,

        /// <summary>
        /// Separate federal and state citation selected in TOA layout change
        /// </summary>
        SeparateFederalAndStateCitationsSelectedinTOALayout,

        /// <summary>
        /// Include citations in parenthticals selected in TOA
        /// </summary>
        IncludeCitationsInParentheticalsSelectedinTOA,

        /// <summary>
        /// Include paragraph numbers selected in TOA
        /// </summary>
        IncludeParagraphNumbersSelectedinTOA,

        /// <summary>
        /// Included record cites selected in TOA
        /// </summary>
        IncludeRecordsCitesSelectedinTOA,

        /// <summary>
        /// PlacePartyNamesOnSeparateLines option changed
        /// </summary>
        PlacePartyNamesOnSeparateLinesChange,

        /// <summary>
        /// Toa soft option changed
        /// </summary>
        SortOptionChange,

        /// <summary>
        /// Use Passim selected in TOA
        /// </summary>
        UsePassimSelectedinTOA,

        /// <summary>
        /// PlacePartyNamesOnSeparateLines selected in TOA
        /// </summary>
        PlacePartyNamesOnSeparateLinesSelectedinTOA,

        /// <summary>
        /// Navigation dropdown selection change
        /// </summary>
        NavigationDropdownChange,

        /// <summary>
        /// Show dropdown selection chnage
        /// </summary>
        ShowDropdownChange,

        /// <summary>
        /// Narrow dropdown selection change
        /// </summary>
        NarrowDropdownChange,

        /// <summary>
        /// Sort Dropdown selection change
        /// </summary>
        SortDropdownChange,

        /// <summary>
        /// AnalyzeTools Selection in Client Ribbon.
        /// </summary>
        AnalyseToolsChange,

        /// <summary>
        /// Legislation title.
        /// </summary>
        LegislationTitle,

        /// <summary>
        /// Legislation title signal.
        /// </summary>
        LegislationTitleSignal,

        /// <summary>
        /// Case citations.
        /// </summary>
        CaseCitations,

        /// <summary>
        /// Case base signal.
        /// </summary>
        CaseBaseSignal,

        /// <summary>
        /// Case names.
        /// </summary>
        CaseNames,
    }

    /// <summary>
    /// Represents the Image dimension
    /// </summary>
    public enum ImageSize
    {
        /// <summary>
        /// Denotes small sized image.
        /// </summary>
        Small,

        /// <summary>
        /// Denotes large sized image.
        /// </summary>
        Large
    }

    /// <summary>
    /// Represents the type of icons to be displayed in HTML.
    /// </summary>
    public enum IconType
    {
        /// <summary>
        /// Word icon
        /// </summary>
        Word,

        /// <summary>
        /// PDF icon
        /// </summary>
        Pdf,

        /// <summary>
        /// Excel icon
        /// </summary>
        Excel
    }
}
