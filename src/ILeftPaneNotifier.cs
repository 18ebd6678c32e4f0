using System;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Office.Interop.Word;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Differentiation between different methods.
    /// <para>The method can be Search, Background, Indicate Citation,
    /// Insert Citation, Shepardize, or Undo Shepard.</para>
    /// </summary>

    public interface ILeftPaneNotifier
    {
        /// <summary>
        /// Called when Analyze needs to be invoked.
        /// </summary>
        event Action<object, AnalyzeEventArgs> OnAnalyzeEventHandler;

        /// <summary>
        /// Called when Shepardize needs to be invoked.
        /// </summary>
        event Action<object, IView, CitationEventArgs> OnShepardizeEventHandler;


        /// <summary>
        /// Called when permanent hyperlink needs to be invoked.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action<object, IView, CitationEventArgs> OnPermanentHyperlinkEventHandler;

        /// <summary>
        /// Called when Undo analyze needs to be invoked.
        /// </summary>
        event Action<object> OnUndoAnalyzeEntitiesEventHandler;

        /// <summary>
        /// Called when Undo ACD Links needs to be invoked.
        /// </summary>
        event Action<object> OnUndoACDLinksEventHandler;

        /// <summary>
        /// Called when Undo Analyze needs to be invoked.
        /// </summary>
        event Action<object> OnUndoAnalyzeEventHandler;

        /// <summary>
        /// Called when Undo Indicate Citation occurs.
        /// </summary>
        event Action OnUndoIndicateCitation;

        /// <summary>
        /// Called when Undo Shepardize needs to be invoked.
        /// </summary>
        event Action<object, IView, CitationEventArgs> OnUndoShepardizeEventHandler;

        /// <summary>
        /// Called when Undo Permanent Hyperlink needs to be invoked.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action<object, IView, CitationEventArgs> OnUndoPermanentHyperlinkEventHandler;

        /// <summary>
        /// Called when Remove Hyperlink needs to be invoked.
        /// </summary>
        event Action<object, IView, CitationEventArgs> OnRemoveHyperlinkEventHandler;

        /// <summary>
        /// Called when close custom task pane needs to be managed.
        /// </summary>
        event Action OnCloseCustomTaskPane;

        /// <summary>
        /// Called when insert citation needs to be invoked.
        /// </summary>
        event Action OnInsertCitation;

        /// <summary>
        /// Indicate citation when a citation is clicked
        /// </summary>
        event Action<ICitation> OnIndicateCitation;

        /// <summary>
        /// Spits out a changed Url, activting the tab where the url is supposed to go
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action<string, Guid> OnTabChanged;

        /// <summary>
        /// Tab count change event.
        /// </summary>
        event Action<int> TabCountChanged;

        /// <summary>
        /// Called on Validation Tab Closed event.
        /// </summary>
        event Action OnValidationTabClosed;

        /// <summary>
        /// Spits out a changed Url
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action<string, Guid> OnUrlChanged;

        /// <summary>
        /// Called when theme needs to be changed.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action OnUpdateTheme;

        /// <summary>
        /// Called when close progress bar needs to be invoked.
        /// </summary>
        event Action CloseProgressBar;

        /// <summary>
        /// Called when need to execute synchronously
        /// </summary>        
        /// <param name="doc">The MS Document object which is invoking the ILeftPaneNotifer.</param>
        /// <param name="methodName">Name of the method to be executed</param>
        /// <param name="source">Used for undo only using context of previous analyze being done.</param>
        /// <param name="args">array of object that holds the arguments</param>
        /// <returns>object of the executed results</returns>
        object ExecuteSynchronous(Document doc, string methodName, object source, object[] args);

        /// <summary>
        /// Called when Analyze needs to be invoked.
        /// </summary>
        /// <param name="context">Context of the LawDocuemnt like region and jurisdiction</param>
        /// <param name="document">LawDocument wrapper around Microsoft Word document</param>
        /// <param name="worker">Helps in alerting different workflows in background mode irrespective of main workflow.</param>
        /// <param name="dtCitesList">dtCites from the citation are received to use when dtSignals are not inline with dtCites in the paragraph.</param>
        void Analyze(Context context, TelbenoDocument document, BackgroundWorker worker, List<DTCitations> dtCitesList = null);

        /// <summary>
        /// Called when Search need to be invoked.
        /// </summary>
        /// <param name="selectedText">The text which is passed from the application.</param>        
        /// <param name="selectedItem">Item selected from the drop down.</param>
        void Search(string selectedText, string selectedItem);

        /// <summary>
        ///  This function calls the ShowPracticeAdvice based on the
        ///  caller type
        /// </summary> 
        /// <param name="selectedText">Text Selected.</param>
        /// <param name="operation">DocumentOperations.</param>
        /// <param name="callerType">Caller Type.</param> 
        void ShowPracticeAdvice(string selectedText, string operation, PreferenceCallerType callerType);

        /// <summary>
        /// Called when Forms Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedText">selectedText</param>
        /// <param name="operation">operation</param>
        void ShowForms(string selectedText, string operation);

        /// <summary>
        /// Called when Shepardize needs to be invoked.
        /// </summary>        
        /// <param name="context">context object.</param>
        /// <param name="source">source object.</param>
        /// <param name="document">document object.</param>
        /// <param name="worker">worker object.</param>
        /// <param name="dtCitesList">dtCites from the citation are received to use when dtSignals are not inline with dtCites in the paragraph.</param>
        void Shepardize(Context context, IView source, TelbenoDocument document, BackgroundWorker worker, List<DTCitations> dtCitesList = null);

        /// <summary>
        /// Used to invoke Permanent Hyperlink from Context Menu.
        /// </summary>
        /// <param name="context">context object.</param>
        /// <param name="source">source object.</param>
        /// <param name="document">document object.</param>
        /// <param name="worker">worker object.</param>
        /// <param name="dtCitesList">dtCites from the citation are received to use when dtSignals are not inline with dtCites in the paragraph.</param>
        void PermanentHyperlink(Context context, IView source, TelbenoDocument document, BackgroundWorker worker, List<DTCitations> dtCitesList);

        /// <summary>
        /// Called when Precedent Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedPara">entered phrase.</param>
        /// <param name="searchCriteria">The search criteria</param>
        void ShowPrecedents(string selectedPara, PrecedentSearchCriteria searchCriteria);

        /// <summary>
        /// Called when Cited Cases Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedCitation">selectedCitation object.</param>        
        /// <param name="pageNumber">The page number currently being displayed at the gadget</param>
        /// <param name="context">Context of the LawDocument</param>
        /// <param name="totalNumber">Total Count</param>
        void ShowCitedCases(ICitation selectedCitation, int pageNumber, Context context, int totalNumber);

        /// <summary>
        /// Called when Entity Data Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedEntity">selectedEntity object.</param>
        /// <param name="context">context of Document</param>
        void ShowEntityData(Entity selectedEntity, Context context);

        /// <summary>
        /// ShowGenericUrl to load generic url.
        /// </summary>
        /// <param name="url">The url to be loaded</param>
        /// <param name="tabName">The tab name that to be loaded</param>
        void ShowGenericUrl(string url, string tabName);

        /// <summary>
        /// Called when Sharepoint Display needs to be invoked.
        /// </summary>
        void ShowSharepointSite();

        /// <summary>
        /// Called when Show Shepard Report Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedCitation">Selected citation</param>
        /// <param name="context">The document context</param>
        /// <param name="callerType">The type of the caller.</param>
        /// <param name="SignalIndex">The index of the signal.</param>
        void ShowShepardReports(ICitation selectedCitation, Context context, PreferenceCallerType callerType, int SignalIndex);

        /// <summary>
        /// Called when Show Single cited Cases Mode needs to be invoked.
        /// </summary>
        /// <param name="selectedCitation">Selected citation</param>
        void ShowSingleCitedCase(ICitation selectedCitation);

        /// <summary>
        /// called when client click the entity either by highlighting or analysing the document.
        /// </summary>
        /// <param name="entity">entity value</param>
        /// <param name="entityType">entity type</param>
        /// <param name="operation">operation type</param>
        /// <param name="url">The Url.</param>
        /// <param name="callerType">The type for the context menu click event.</param>
        void EntityClick(string entity, string entityType, string operation, Uri url, PreferenceCallerType callerType);

        /// <summary>
        /// called when client click the entity either by highlighting or analysing the document.
        /// </summary>
        /// <param name="entity">entity value</param>
        /// <param name="entityType">entity type</param>
        /// <param name="callerType">The type for the context menu click event.</param>
        void PACEntityClick(Entity entity, string entityType, PreferenceCallerType callerType);

        /// <summary>
        /// Undo Append Cited Links and resolve cursor issues
        /// </summary>
        void UndoAppendCitedLinks();

        /// <summary>
        /// Undo Analyze.
        /// </summary>
        void UndoAnalyze();

        /// <summary>
        /// Undo Analyze Entities
        /// </summary>
        void UndoAnalyzeEntities();

        /// <summary>
        /// Undo Shepardize.
        /// </summary>
        /// <param name="source">source Object</param>
        /// <param name="input">input string</param>
        void UndoShepardize(IView source, string input);

        /// <summary>
        /// Undo Permanent Hyperlink.
        /// </summary>
        /// <param name="source">source Object</param>
        /// <param name="input">input string</param>
        void UndoPermanentHyperlink(IView source, string input);

        /// <summary>
        /// Remove Permanent Hyperlink.
        /// </summary>
        /// <param name="source">source Object</param>
        /// <param name="input">input string</param>
        void ExecuteRemoveHyperlink(IView source, string input);

        /// <summary>
        /// Undo Cited Cases.
        /// </summary>        
        void UndoShowCitedCases();

        /// <summary>
        /// Closes the Task pane. Is being defined at the same level as other tasks like Search, Shepardize
        /// so that this feature can be used by higher level like mediator
        /// </summary>
        void ExecuteCloseCustomTaskPane();

        /// <summary>
        /// Inserts the citation from the citation click event. Is being defined 
        /// at the same level as other tasks like Search, Shepardize
        /// so that this feature can be used by higher level like mediator
        /// </summary>
        void ExecuteInsertCitation();

        /// <summary>
        /// Indicates the citation from the citation click event. Is being defined 
        /// at the same level as other tasks like Search, Shepardize
        /// so that this feature can be used by higher level like mediator
        /// </summary>
        /// <param name="cite">Cite.</param>
        void ExecuteIndicateCitation(ICitation cite);
        
        /// <summary>
        /// Undo Indicate Citation. Is being defined 
        /// at the same level as other tasks like Search, Shepardize
        /// so that this feature can be used by higher level like mediator
        /// </summary>
        void ExecuteUndoIndicateCitation();

        /// <summary>
        /// Synchronizes the tab UI when the tabs ar manipulated. 
        /// </summary>
        /// <param name="tabCount">npumber of tabs</param>
        void ExecuteOnTabCountChanged(int tabCount);

        /// <summary>
        /// get pane for a document
        /// </summary>
        /// <param name="doc">Microsoft Word document</param>
        /// <param name="appType">appType value</param>
        /// <param name="lmoApi">lmoApi interface</param>
        /// <returns>user controls</returns>
        UserControl CreateWindow(Document doc, ApplicationType appType, ILmoAPI lmoApi);

        /// <summary>
        /// remove the handles of a document
        /// </summary>
        /// <param name="doc">Microsoft Word document</param>
        void RemoveOrphanedPanes(Document doc);

        /// <summary>
        /// Close all tabs.
        /// </summary>
        void CloseAllTabs();

        /// <summary>
        /// Sync Browser Gadgets (Tab Count times)
        /// </summary>
        void SyncBrowserGadgets();

        /// <summary>
        /// set document Id 
        /// </summary>
        /// <param name="value">document id</param>
        /// <param name="appType">office app type</param>
        void SetDocumentId(Guid value, OfficeAppType appType);

        /// <summary>
        /// Method to Save the TOA User Preferences to Document
        /// </summary>
        /// <param name="properties">The document properties.</param>
        void SetDocumentProperties(DocumentProperties properties);

        /// <summary>
        /// Executes on validation tab clsed event.
        /// </summary>
        void ExecuteValidationTabClosed();
        /// <summary>
        /// Declared with no parameters and no matching event in this interface, unlike the undo
        /// members above. Callers invoke it directly rather than through a subscription.
        /// </summary>
        void UndoShowActiveDraftingCC();

        /// <summary>
        /// Gets or sets the application id.
        /// </summary>
        string AppId { get; set; }

        /// <summary>
        /// Gets or sets the context of the document.
        /// </summary>
        Context Context { get; set; }

        /// <summary>
        /// Gets or sets the Microsoft Word document.
        /// </summary>
        Document Document { get; set; }

        /// <summary>
        /// Gets or sets the WPF window handle.
        /// </summary>
        IntPtr WpfHandle { get; set; }

        /// <summary>
        /// Gets or sets the pane manager.
        /// </summary>
        IPaneManager PaneMgr { get; set; }

        /// <summary>
        /// Shows the progress bar on the right pane.
        /// </summary>
        void ShowProgressBaronRightPane();

        /// <summary>
        /// Hides the progress bar on the right pane.
        /// </summary>
        void HideProgressBaronRightPane();

        /// <summary>
        /// Shows the progress bar on the left pane.
        /// </summary>
        void ExecuteShowPrgressBaronLeftPane();

        /// <summary>
        /// Shows the process bar on the left pane.
        /// </summary>
        void ExecuteShowProcessBaronLeftPane();

        /// <summary>
        /// Hides the progress bar on the left pane.
        /// </summary>
        void ExecuteHideProgressBaronLeftPane();

        /// <summary>
        /// Called when the context of the document changes.
        /// </summary>
        /// <param name="context">The new context.</param>
        void ContextChanged(Context context);

        /// <summary>
        /// Opens the link on the right pane.
        /// </summary>
        /// <param name="link">The link to open.</param>
        void OpenLinkOnRightPane(string link);

        /// <summary>
        /// Closes the validation tab in the right pane.
        /// </summary>
        void CloseValidationTabinRHP();

        /// <summary>
        /// Opens or hides the right pane.
        /// </summary>
        /// <param name="isVisible">Whether the pane is visible.</param>
        /// <param name="callerType">The type of the caller.</param>
        void OpenRhp(bool isVisible, PreferenceCallerType callerType);

        /// <summary>
        /// Opens or hides the search right pane.
        /// </summary>
        /// <param name="isVisible">Whether the pane is visible.</param>
        /// <param name="callerType">The type of the caller.</param>
        /// <param name="searchRhp">The search pane data.</param>
        void OpenSearchRhp(bool isVisible, PreferenceCallerType callerType, SearchRhp searchRhp);

        /// <summary>
        /// Opens or hides the precedents mode right pane.
        /// </summary>
        /// <param name="isVisible">Whether the pane is visible.</param>
        /// <param name="callerType">The type of the caller.</param>
        /// <param name="searchCriteria">The search criteria</param>
        void OpenPrecedentsModeRhp(bool isVisible, PreferenceCallerType callerType, PrecedentSearchCriteria searchCriteria);

        /// <summary>
        /// Opens the work folders.
        /// </summary>
        void OpenWorkFolders();

        /// <summary>
        /// Gets the content of a document.
        /// </summary>
        /// <param name="context">The document context</param>
        /// <param name="documentId">DocumentId</param>
        /// <param name="callerType">The type of the caller.</param>
        void GetDocumentContent(Context context, string documentId, PreferenceCallerType callerType);

        /// <summary>
        /// Opens or hides the practice advice right pane.
        /// </summary>
        /// <param name="isVisible">Whether the pane is visible.</param>
        /// <param name="callerType">The type of the caller.</param>
        void OpenLPARhp(bool isVisible, PreferenceCallerType callerType);

        /// <summary>
        /// Opens or hides the forms right pane.
        /// </summary>
        /// <param name="isVisible">Whether the pane is visible.</param>
        void OpenFormsRhp(bool isVisible);
    }
}
