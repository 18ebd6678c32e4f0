using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;
using Telbeno.Lmo.Logger;
using System.ServiceModel;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface to implement Mediator design pattern.
    /// </summary>
    [ServiceContract]
    [CLSCompliant(false)]
    public interface IMediator
    {
        /// <summary>
        /// Gets PaneNotifierManager.
        /// </summary>
        IPaneNotifierManager PaneNotifierManager { get; }

        /// <summary>
        /// Gets or sets AppId
        /// </summary>
        string AppId { get; set; }

        /// <summary>
        /// Raised by the user interface when they want to to undo the indicate citation. It does the rolling back of anchors.
        /// </summary>
        event Action OnUndoIndicateCitation;

        /// <summary>
        /// Event Raised when Indicate Citation event has been fired.
        /// </summary>
        event Action<ICitation> OnIndicateCitation;

        /// <summary>
        /// Event Raised when Close Custom Task Pane event has been fired. 
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        event Action OnCloseCustomTaskPane;

        /// <summary>
        /// Event Raised when Validation Tab Closed event has been fired.
        /// </summary>
        event Action OnValidationTabClosed;

        /// <summary>
        /// Called when the tab count in LMO window changes
        /// </summary>
        event Action<int> TabCountChanged;

        /// <summary>
        /// Called to close all tabs.
        /// </summary>
        event Action<object> OnCloseAllTabsEventHandler;

        /// <summary>
        /// Event Raised when Show Gadget url needs to be invoked.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowGenericUrlEventHandler;

        /// <summary>
        /// Event Raised when Analyze task has been fired.
        /// </summary>
        event Action<object, AnalyzeEventArgs> OnAnalyzeEventHandler;

        /// <summary>
        /// Event Raised when Undo Analyze task has been fired.
        /// </summary>
        event Action<object> OnUndoAnalyzeEventHandler;

        /// <summary>
        /// Event Raised when Undo Analyze Entities task has been fired.
        /// </summary>
        event Action<object> OnUndoAnalyzeEntitiesEventHandler;

        /// <summary>
        /// Event Raised when Shepardize task has been fired.
        /// </summary>
        event Action<object, IView, CitationEventArgs> OnShepardizeEventHandler;

        /// <summary>
        /// Event Raised when Undo Shepardize task has been fired.
        /// </summary>
        event Action<object, IView, CitationEventArgs> OnUndoShepardizeEventHandler;

        /// <summary>
        /// Event Raised when suggest task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnSuggestEventHandler;

        /// <summary>
        /// Event Raised when Show Showcase Mode task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowcaseModeEventHandler;

        /// <summary>
        /// Event Raised when Show Bmp Mode task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowBmpModeEventHandler;

        /// <summary>
        /// Event Raised when Search task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, string> OnSearchEventHandler;

        /// <summary>
        /// Event Raised when Entity Click task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, string> OnEntityClickHandler;

        /// <summary>
        /// Event Raised when Show Sharepoint Site task has been fired.
        /// </summary>
        event Action<object> OnShowSharepointSiteEventHandler;

        /// <summary>
        /// Event Raised when Show Cited Cases task has been fired.
        /// </summary>
        event Action<object, NavigatorReturnDtoEventArgs> OnShowCitedCasesEventHandler;

        /// <summary>
        /// Event Raised when Undo Show Cited Cases task has been fired.
        /// </summary>
        event Action<object> OnUndoShowCitedCasesEventHandler;

        /// <summary>
        /// Event Raised when Show Shepard Report task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs> OnShowShepardReportEventHandler;

        /// <summary>
        /// Event Raised when Show Entity task has been fired.
        /// </summary>
        event Action<object, BrowserGadgetEventArgs, EntityType> OnShowEntityEventHandler;

        /// <summary>
        /// Invokes event to show Generic Gadget
        /// </summary>
        /// <param name="url">The url to be loaded</param>
        /// <param name="tabName">The tab name that to be loaded</param>
        [OperationContract]
        void ShowGenericUrl(string url, string tabName);

        /// <summary>
        /// Raises the show cite by cite event.
        /// </summary>
        /// <param name="tabCount">The current number of tabs displayed</param>
        [OperationContract]
        void OnTabCountChanged(int tabCount);

        /// <summary>
        /// Called to close all the tabs.
        /// </summary>
        [OperationContract]
        void CloseAllTabs();

        /// <summary>
        /// Invokes the Analyze event.
        /// </summary>        
        /// <param name="context">Context of the document.</param>
        /// <param name="document">The document.</param>
        /// <param name="compare">The compare delegate to sort the citations.</param>
        [OperationContract]
        void Analyze(Context context, TelbenoDocument document, Comparison<ICitation> compare);

        /// <summary>
        /// Raises the undo analyze event
        /// </summary>
        [OperationContract]
        void UndoAnalyze();

        /// <summary>
        /// Raises the undo analyze entities event
        /// </summary>
        [OperationContract]
        void UndoAnalyzeEntities();

        /// <summary>
        /// Invokes the Shepardize event.
        /// </summary>
        /// <param name="source">The MS Document object which is invoking the mediator.</param>
        /// <param name="context">Context of the document.</param>
        /// <param name="document">The document.</param>
        /// <param name="comparer">The compare delegate to sort the citations.</param>
        [OperationContract]
        void Shepardize(Context context, IView source, TelbenoDocument document, Comparison<ICitation> comparer);

        /// <summary>
        /// Raises the undo shepardize event
        /// </summary>
        /// <param name="source">The MS Document object which is invoking the mediator.</param>
        /// <param name="input">Encrypted context</param>
        [OperationContract]
        void UndoShepardize(IView source, string input);

        /// <summary>
        /// Invokes the suggest event.
        /// </summary>
        /// <param name="selectedText">The highlighted text Suggest functionality.</param>
        /// <param name="isSelected">A bool value that determines direct selection without doubleclick selection</param>        
        [OperationContract]
        void Suggest(string selectedText = "", bool isSelected = true);

        /// <summary>
        /// Invokes the Showcase or BMPmode event.
        /// </summary>
        /// <param name="selectedPara">selectedPara</param>
        /// <param name="isBmpMode">isBmpMode</param>
        [OperationContract]
        void ShowcaseOrBmpMode(string selectedPara = "", bool isBmpMode = false);

        /// <summary>
        /// Invokes the Search event.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <param name="selectedItem">the item selected from dropdown</param>
        [OperationContract]
        void Search(string args, string selectedItem);

        /// <summary>
        /// Invokes ShowCitedCases event.
        /// </summary>
        /// <param name="selectedCitation">The selected citation.</param>
        /// <param name="pageNumber">The page number currently being displayed at the gadget</param>
        /// <param name="context">Context of the LawDocument</param>
        /// <param name="totalNumber">total Count</param>
        [OperationContract]
        void ShowCitedCases(ICitation selectedCitation, int pageNumber, Context context, int totalNumber);

        /// <summary>
        /// Invokes ShowShepardReport event.
        /// </summary>
        /// <param name="selectedCitation">The selected citation.</param>
        [OperationContract]
        void ShowShepardReports(ICitation selectedCitation);

        /// <summary>
        /// Raises the undo cited cases event.
        /// </summary>
        [OperationContract]
        void UndoShowCitedCases();

        /// <summary>
        /// Invokes the close custom task pane event.
        /// </summary>
        [OperationContract]
        void CloseCustomTaskPane();

        /// <summary>
        /// Invokes the Show Citation Info event.
        /// </summary>
        /// <param name="selectedEntity">The selected entity.</param>
        /// <param name="context">Context of the Document</param>
        [OperationContract]
        void ShowEntityData(Entity selectedEntity, Context context);

        /// <summary>
        /// Invokes the Show Sharepoint Site event.
        /// </summary>
        [OperationContract]
        void ShowSharepointSite();

        /// <summary>
        /// This will read all the profiles for the configuration settings
        /// </summary>
        /// <param name="searchText">search text to decide what profile to read</param>
        /// <param name="pageId">page identifier</param>
        /// <returns>Xdocument of the information needed for the search</returns>
        [OperationContract]
        XDocument ReadConfigNodes(string searchText, string pageId);

        /// <summary>
        /// Gets the validation view.
        /// </summary>
        /// <param name="dtoNavigator">The DTO navigator.</param>
        [OperationContract]
        void GetValidationView(NavigatorReturnDtoEventArgs dtoNavigator);

        /// <summary>
        /// Gets the jurisdiction collection.
        /// </summary>
        /// <value>The jurisdiction collection.</value>
        JurisdictionCollection JurisdictionCollection { get; }

        /// <summary>
        /// Gets the jurisdiction data collection.
        /// </summary>
        /// <value>The jurisdiction data collection.</value>
        JurisdictionDataCollection JurisdictionDataCollection { get; }

        /// <summary>
        /// Gets the Search preferences.
        /// </summary>
        /// <value>the search preference.</value>
        IPreferences Preference { get; }

        /// <summary>
        /// Executed Validation Tab Closed event.
        /// </summary>
        [OperationContract]
        void ValidationTabClosed();

        /// <summary>
        /// Executes on Single Cited Case event.
        /// </summary>
        /// <param name="selectedCitation">ICitation.</param>
        [OperationContract]
        void ShowSingleCitedCase(ICitation selectedCitation);

        /// <summary>
        /// Executes Refresh Gadget event.
        /// </summary>    
        /// <param name="queryString">queryString</param>
        /// <returns>xml string</returns>        
        [OperationContract]
        XDocument RefreshGadget(string queryString);

        /// <summary>
        /// Show Preference Form.
        /// </summary>
        /// <returns>true if sucess otherwise false</returns>
        [OperationContract]
        bool ShowPreferenceForm();

        /// <summary>
        /// To identify the Client ID Form is opened or not
        /// </summary>
        /// <returns>boolean, true if Client ID Form is opened, false if not opened.</returns>
        [OperationContract]
        bool ShowClientIdForm();

        /// <summary>
        /// Creates new Window used to laod the browser.
        /// </summary>
        /// <param name="value">Window Handle.</param>
        /// <returns>Window handle.</returns>
        IntPtr CreateWindow(IntPtr value);
    }
}
