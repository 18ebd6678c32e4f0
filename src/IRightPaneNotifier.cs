namespace Telbeno.Lmo.Common
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Linq;
    using Microsoft.Office.Interop.Word;

    /// <summary>
    /// IRightPanenotification interface to command RHP
    /// </summary>
    public interface IRightPaneNotifier
    {
        #region Properties

        /// <summary>
        /// Gets or Sets application id
        /// </summary>
        string AppId { get; set; }

        /// <summary>
        /// Gets or Sets Search Text
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Gets or Sets the operation name
        /// </summary>
        string Operation { get; set; }

        /// <summary>
        /// Gets or Sets the browsing context
        /// </summary>
        Context Context { get; set; }

        /// <summary>
        /// Gets or Sets Document
        /// </summary>
        Document Document { get; set; }

        /// <summary>
        /// Gets or Sets Lmo API object
        /// </summary>
        ILmoAPI LmoApi { get; set; }

        /// <summary>
        /// Gets or Sets Wpf handle
        /// </summary>
        IntPtr WpfHandle { get; set; }

        /// <summary>
        /// Gets or Sets Document properties
        /// </summary>
        DocumentProperties DocProperties { get; set; }

        /// <summary>
        /// Gives the notifier access to the pane manager that owns the right-hand pane tabs.
        /// </summary>
        IPaneManager PaneManager { get; set; }

        /// <summary>
        /// Gets or Sets Citations for a Lsa processed document
        /// </summary>
        Collection<ICitation> LsaCitation { get; set; }

        /// <summary>
        /// Gets or Sets the preferences caller
        /// </summary>
        PreferenceCallerType CallerType { get; set; }

        #endregion
        /// <summary>
        /// Open link on Right pane
        /// </summary>
        /// <param name="link">URL to be displayed</param>
        void ExecuteOpenLinkOnRightPane(string link);

        /// <summary>
        /// Execute set document properties
        /// </summary>
        /// <param name="properties">Document Properties</param>
        void ExecuteSetDocumentProperties(DocumentProperties properties);

        /// <summary>
        /// Requests that browser gadgets resynchronise. OnSyncBrowserGadgetsEventHandler is the
        /// matching event.
        /// </summary>
        void ExecuteSyncBrowserGadgets();

        /// <summary>
        /// Performs the search operation.
        /// </summary>
        /// <param name="selectedText">Selected text</param>
        /// <param name="selectedItem">Selected item</param>
        /// <param name="operation">Operation of selected text</param>
        void ExecuteSearch(string selectedText, string selectedItem, string operation);
		
        /// <summary>
        /// The suppression is needed because this event uses an Action delegate instead of the
        /// EventHandler pattern, which CA1009 flags. Changing the delegate type would break every
        /// subscriber.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action<object, BrowserGadgetEventArgs> OnOpenLinkEventHandler;

        /// <summary>
        /// Called when the active tab changes.
        /// </summary>
        /// <param name="url">the url of the tab</param>
        /// <param name="tabId">the identity of the tab</param>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "0#")]
        void TabChanged(string url, Guid tabId);

        /// <summary>
        /// Called when tab url change.
        /// </summary>
        /// <param name="url">the new url</param>
        /// <param name="tabId">the identity of the tab in which the url has changed</param>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "0#")]
        void UrlChanged(string url, Guid tabId);

        /// <summary>
        /// Gets the connected client's citation tab's current view. If there are more than one tabs the first tab with the specified <c>validationType</c> is returned.
        /// </summary>
        /// <param name="dtoNavigator">Navigation data for waiting and displaying citations.</param>
        /// <param name="clearSelectedCitation"><c>True</c> to clear the selected citation property (input, output) of the active tab</param>
        void GetValidationView(
            NavigatorReturnDtoEventArgs dtoNavigator, bool clearSelectedCitation);

        /// <summary>
        /// Indicates the given citation.
        /// </summary>
        /// <param name="cite">Citation object</param>
        void IndicateCitation(ICitation cite);

        /// <summary>
        /// Performs the document citation route to shepard click operation.
        /// </summary>
        /// <param name="citeStoryType">Citation's story type</param>
        /// <param name="citeStart">Citation's start index</param>
        /// <param name="signalId">Signal Id parameter required to load browser gadget.</param>
        /// <param name="narrowbyIndex">Narrow by Index parameter required to load browser gadget.</param>
        /// <param name="isAlphabetical">Indicates whether the displayed cases should be sorted by name.</param>
        void HighlightClickedCitation(int citeStoryType, int citeStart, int signalId, int narrowbyIndex, int isAlphabetical);

        /// <summary>
        /// Performs the citation selection change operation.
        /// </summary>
        void UndoIndicateCitation();
        /// <summary>
        /// Shows the shepard reports for the given citation object. 
        /// The pane manager find the active tab by the validation type.
        /// </summary>
        /// <param name="selectedCitation">Single citation object which used to generate report</param>
        /// <param name="context">Shepard report browing context</param>
        /// <param name="callerType">Caller type</param>
        /// <param name="SignalIndex">Shepard report Signal Index </param>
        void ExecuteShowShepardReports(ICitation selectedCitation, Context context, PreferenceCallerType callerType, int SignalIndex = 0);

        /// <summary>
        /// Performs the undo document citation route to shepard click operation.
        /// </summary>
        void ExecuteUndoShowCitedCases();

        /// <summary>
        /// Performs the insert citation gadget operation.
        /// </summary>
        void ExecuteInsertCitation();

        /// <summary>
        /// Performs the showing entities data on RHP.
        /// </summary>
        /// <param name="selectedEntity">Document Entity</param>
        /// <param name="context">Context useful for performing the search operation.</param>
        void ExecuteShowEntityData(Entity selectedEntity, Context context);

        /// <summary>
        /// Gets the data of the given company as HTML.
        /// </summary>
        /// <param name="company">Company entity</param>
        /// <returns>HTML of the company data.</returns>
        string GetPACCompanyDataInHtml(Entity company);

        /// <summary>
        /// Gets the data of the given organization as HTML.
        /// </summary>
        /// <param name="organization">Organization entity</param>
        /// <returns>HTML of the organization data.</returns>
        string GetPACOrganizationDataInHtml(Entity organization);

        /// <summary>
        /// The entity arrives as a string together with a Uri. The PAC variant below takes an
        /// Entity object instead.
        /// </summary>
        void ExecuteEntityClick(string entity, string entityType, string operation, Uri url, PreferenceCallerType callerType);

        /// <summary>
        /// This is the PAC counterpart of ExecuteEntityClick. It takes a full Entity and no
        /// operation or URL.
        /// </summary>
        void ExecutePACEntityClick(Entity entity, string entityType, PreferenceCallerType callerType);

        /// <summary>
        /// Shows data from Generic Url.
        /// </summary>
        /// <param name="url">URL to be displayed</param>
        /// <param name="tabName">Name of the tab</param>
        void ExecuteShowGenericUrl(string url, string tabName);
        /// <summary>
        /// Raised to carry a generic URL request, paired with ExecuteShowGenericUrl.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowGenericUrlEventHandler;
        /// <summary>
        /// This event returns a value through Func. If several handlers are attached, the invoker
        /// gets only the last handler's result, so one subscriber per instance is the workable
        /// rule.
        /// </summary>
        event Func<object, string> OnGetCurrentTabUrlEventHandler;

        /// <summary>
        /// Gets url of the current active tab.
        /// </summary>
        /// <returns>url of the current tab.</returns>
        string ExecuteGetCurrentTabUrl();
        /// <summary>
        /// Like the other Func-based events, only the last attached handler's string reaches the
        /// caller. The suppression covers the non-standard handler signature.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Func<object, string> OnGetFaviconUrlEventHandler;

        /// <summary>
        /// Gets favicon url of the current active tab.
        /// </summary>
        /// <returns>url of the favicon of the current tab.</returns>
        [SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
        string ExecuteGetFaviconUrl();
        /// <summary>
        /// Supplies the title for ExecuteGetCurrentTabTitle. It has the same
        /// single-effective-subscriber rule as every Func event here.
        /// </summary>
        event Func<object, string> OnGetCurrentTabTitleEventHandler;
        /// <summary>
        /// Supplies the value for ExecuteGetCurrentTabCanGoBack. With several handlers, earlier
        /// results are discarded and only the last handler's bool is returned.
        /// </summary>
        event Func<object, bool> OnGetCurrentTabGoBackEventHandler;
        /// <summary>
        /// Supplies the value for ExecuteGetCurrentTabCanGoForward. Only the last attached
        /// handler's bool is returned.
        /// </summary>
        event Func<object, bool> OnGetCurrentTabGoForwardEventHandler;
        /// <summary>
        /// The trailing string travels with the gadget arguments. Handlers must accept all three
        /// parameters because Action has no default values.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, string> OnEntityClickHandler;

        /// <summary>
        /// Gets the Tab Name of the current active tab.
        /// </summary>
        /// <returns>Tab Name of the current tab.such as Search,case Treatment, Precedents etc</returns>
        string ExecuteGetCurrentTabTitle();
        /// <summary>
        /// Gets a value indicating whether the current tab contains a URL
        /// in  the browsing history that precedes the current URL.
        /// If true, navigation back to that page is possible.
        /// </summary>
        /// <returns>Indication whether navigationg backward is allowed.</returns>
        bool ExecuteGetCurrentTabCanGoBack();
        /// <summary>
        /// Gets a value indicating whether the current tab contains a URL in the browsing history that  follows the current URL. 
        /// If true, navigation forward to that page is possible.
        /// </summary>
        /// <returns>Indication whether navigationg forward is allowed.</returns>
        bool ExecuteGetCurrentTabCanGoForward();

        /// <summary>
        /// Shows the precedents tab with the search result on it. 
        /// </summary>
        /// <param name="selectedPara">Selected paragraph</param>
        /// <param name="searchCriteria">Precedents search criteria</param>
        void ExecuteShowPrecedents(string selectedPara, PrecedentSearchCriteria searchCriteria);
        /// <summary>
        /// The trailing string accompanies the gadget arguments for a search request.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, string> OnSearchEventHandler;

        /// <summary>
        /// Performs the practice advice operation.
        /// </summary>
        /// <param name="selectedText">Selected Text.</param>
        /// <param name="operation">Operation of selected text</param>
        /// <param name="callerType">Caller type</param>
        void ExecutePracticeAdvice(string selectedText, string operation, PreferenceCallerType callerType);
        /// <summary>
        ///  Performs the drag and drop operation.
        /// </summary>
        /// <param name="selectedCitation">Selected Citation.</param>
        /// <param name="pageNumber">Page number of the pagination.</param>
        /// <param name="totalNumber">Total number of cited cases.</param>
        void ExecuteShowCitedCases(ICitation selectedCitation, int pageNumber, int totalNumber);
        /// <summary>
        /// Carries navigation data for the cited cases view, the same argument type that
        /// GetValidationView takes.
        /// </summary>
        event Action<object, NavigatorReturnDtoEventArgs> OnShowCitedCasesEventHandler;
        /// <summary>
        /// Adds an EntityType so handlers can tell which kind of entity to show without inspecting
        /// the gadget arguments.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, EntityType> OnShowEntityEventHandler;
        /// <summary>
        /// Takes only the sender, so handlers that need the new zoom value must read ZoomValue.
        /// </summary>
        event Action<object> OnZoomChangeEventHandler;
        /// <summary>
        /// Applies a new zoom level. ZoomValue is the stored value that zoom handlers can read.
        /// </summary>
        void UpdateZoomValue(int zoomValue);
        /// <summary>
        /// Gets or Sets the Zoom Value 
        /// </summary>
        int ZoomValue { get; set; }
        /// <summary>
        /// Gets or sets this property to keep track of gcd operation
        /// </summary>
        bool GcdOperation { get; set; }
        /// <summary>
        /// The search criteria are passed in addition to the gadget arguments, in that order.
        /// </summary>
        event Action<object, PrecedentSearchCriteria, BrowserGadgetEventArgs> OnShowPrecedentsEventHandler;

        /// <summary>
        /// Perform a copy operation.
        /// </summary>
        void PerformCopy(int type, string text, string cite, string selectedText);

        /// <summary>
        /// Gets or sets the Citation Context
        /// </summary>
        string CitationContext { get; set; }

        /// <summary>
        /// This is the only event here that uses the standard EventHandler shape. It pairs with
        /// ExecuteSyncBrowserGadgets.
        /// </summary>
        event EventHandler<EventArgs> OnSyncBrowserGadgetsEventHandler;
        /// <summary>
        /// Refreshes the theme.
        /// </summary>
        void UpdateTheme();

        /// <summary>
        /// Closes the progress display shown while a GCD operation runs. GcdOperation tracks that
        /// state.
        /// </summary>
        void CloseProgressBarForGcd();
        /// <summary>
        /// Closes the custom task pane that hosts this pane.
        /// </summary>
        void CloseCustomTaskPane();
        /// <summary>
        /// Passes the chosen send-mail option through as a raw string.
        /// </summary>
        void OnSendMailOptionChanged(string sendEmailOption);
        /// <summary>
        /// Reports the current number of open tabs.
        /// </summary>
        void OnTabCountChanged(int tabCount);

        /// <summary>
        /// Takes only the sender and pairs with ExecuteUndoShowCitedCases.
        /// </summary>
        event Action<object> OnUndoShowCitedCasesEventHandler;
        /// <summary>
        /// The bool travels with the gadget arguments. Handlers must take all three parameters.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, bool> OnOpenRhp;

        /// <summary>
        /// Perform the close tab click
        /// </summary>
        event Action<object> OnClosingRhp;

        /// <summary>
        /// Carries no data beyond the sender.
        /// </summary>
        event Action<object> OnOpenWorkFoldersEventHandler;
        /// <summary>
        /// Pairs with ExecuteShowShepardReports.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowShepardReportEventHandler;
        /// <summary>
        /// Raised for suggest requests with gadget arguments.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnSuggestEventHandler;
        /// <summary>
        /// Pairs with ExecuteShowSharepointSite and carries only the sender.
        /// </summary>
        event Action<object> OnShowSharepointSiteEventHandler;
        /// <summary>
        /// Shows the SharePoint site. Subscribers of OnShowSharepointSiteEventHandler handle it.
        /// </summary>
        void ExecuteShowSharepointSite();
        /// <summary>
        /// Pairs with ExecuteCloseAllTabs.
        /// </summary>
        event Action<object> OnCloseAllTabsEventHandler;

        /// <summary>
        /// Closes every tab. Subscribers of OnCloseAllTabsEventHandler handle it.
        /// </summary>
        void ExecuteCloseAllTabs();

        /// <summary>
        /// Returns XML for a gadget built from a query string.
        /// </summary>
        XDocument RefreshGadget(string queryString);
        /// <summary>
        /// This overload has no additional parameters.
        /// </summary>
        XDocument ReadConfigNodes(string searchText, string pageId);
        /// <summary>
        /// Same as the two-argument overload, with extra parameters passed as a single string.
        /// </summary>
        XDocument ReadConfigNodes(string searchText, string pageId, string additionalParameters);
        /// <summary>
        /// Notifies that the validation tab has been closed.
        /// </summary>
        void ValidationTabClosed();
    }
}
