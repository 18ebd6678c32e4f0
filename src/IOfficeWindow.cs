using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface for OfficeWindow.
    /// </summary>
    [CLSCompliant(false)]
    public interface IOfficeWindow : IView
    {
        /// <summary>
        /// Gets the dictionary of Shepards icon list.
        /// </summary>
        Dictionary<int, string> ShepardsSignalImages { get; }

        /// <summary>
        /// Gets or sets a value indicating whether not to SaveDocument
        /// </summary>
        bool ShouldNotSaveDocument { get; set; }

        /// <summary>
        /// Gets or sets ForegroundWindow
        /// </summary>
        string ForegroundWindow { get; set; }

        /// <summary>
        /// Gets a value indicating whether outlook is installed or not
        /// </summary>
        bool IsOutlookInstalled { get; }

        /// <summary>
        /// Gets or sets the tab count.
        /// </summary>
        /// <value>The tab count.</value>
        int TabCount { get; set; }

        /// <summary>
        /// Gets the add in.
        /// </summary>
        IClient AddIn { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this document has been shepardized or not.
        /// </summary>
        bool IsShepardized { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether background citations are applied.
        /// </summary>
        bool IsPermanentHyperlink { get; set; }

        /// <summary>
        /// Property to find if a document is analyzed or not.
        /// </summary>
        bool IsAnalyzed { get; set; }

        /// <summary>
        /// Gets or sets the selected item in from the drop down.
        /// </summary>
        string SelectedItem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the show pane button was pressed or not.
        /// </summary>
        bool IsShowPanePressed { get; set; }

        /// <summary>
        /// Gets or sets SendMailOption
        /// </summary>
        string SendMailOption { get; set; }

        /// <summary>
        /// Gets or sets the document id of the document.
        /// </summary>
        Guid DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the search text to be shown in the search box.
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        /// Gets or sets the Context of the document
        /// </summary>
        Context Context { get; set; }

        /// <summary>
        /// Gets or sets the selected item index
        /// </summary>
        int SelectedItemIndex { get; set; }

        /// <summary>
        /// Gets or sets the compare delegate to sort the citations to determine the first citation
        /// </summary>
        Comparison<ICitation> CiteComparer { get; set; }

        /// <summary>
        /// Sorts CiteLocations according to delegate CiteComparer.
        /// </summary>
        void SortAllCitations();

        /// <summary>
        /// Gets or sets the word document object.
        /// </summary>
        Document Document { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the window is closed.
        /// </summary>
        bool IsClosed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the BackStage button is clicked.
        /// </summary>
        bool IsBackStageClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the shepardize button is pressed.
        /// </summary>
        bool IsShepardPressed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the permanent hyperlink button is pressed.
        /// </summary>
        bool IsPermanentHyperlinkPressed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the permanent shep link button is pressed.
        /// </summary>
        bool IsPermanentShepLinkPressed { get; set; }

        /// <summary>
        /// Gets or sets the click state of cited cases icon.
        /// </summary>
        bool IsCitedCasesPressed { get; set; }

        /// <summary>
        /// Gets or sets the click state of background button.
        /// </summary>
        bool IsBackgroundClicked { get; set; }

        /// <summary>
        /// Gets or sets the click state of highlight all button.
        /// </summary>
        bool IsHighlightAllClicked { get; set; }

        /// <summary>
        /// Gets or sets the click state of highlight companies button.
        /// </summary>
        bool IsHighlightCompaniesClicked { get; set; }

        /// <summary>
        /// Gets or sets the click state of highlight Lawyers button.
        /// </summary>
        bool IsHighlightLawyersClicked { get; set; }

        /// <summary>
        /// Gets or sets the click state of highlight LegalTerms button.
        /// </summary>
        bool IsHighlightLegalTermsClicked { get; set; }

        /// <summary>
        /// Gets or sets the click state of Link Shep Signals.
        /// </summary>
        bool IsLinkShepSignalsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether DefinedTerms option is clicked.
        /// </summary>
        bool IsDefinedTermsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Precedents option is clicked.
        /// </summary>
        bool IsPrecedentsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Clauses option is clicked.
        /// </summary>
        bool IsClausesClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether LawFirms option is clicked.
        /// </summary>
        bool IsLawFirmsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Judges option is clicked.
        /// </summary>
        bool IsJudgesClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Organizations option is clicked.
        /// </summary>
        bool IsOrganizationsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Attorneys option is clicked.
        /// </summary>
        bool IsAttorneysClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Legislation titles option is clicked.
        /// </summary>
        bool IsLegislationtitlesClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Append Cited Doc is clicked.
        /// </summary>
        bool IsAppendCitedDocClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether CC Active Drafting is clicked.
        /// </summary>
        bool IsCCActiveDraftingClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Highlight Forms is clicked.
        /// </summary>
        bool IsHighlightFormsClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Word Rake option is clicked.
        /// </summary>
        bool IsWordRakeClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether anything is selected in the document or not.
        /// </summary>
        bool IsRangeSelected { get; set; }

        /// <summary>
        /// Gets or sets the wordRange which has atleast one character selected from each paragraph
        /// </summary>
        Range WordRange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether TOA role exists in the document or not.
        /// </summary>
        bool DoesTOAExist { get; set; }

        /// <summary>
        /// Gets or sets CitationsCount.
        /// </summary>
        int CitationsCount { get; set; }

        /// <summary>
        /// Gets or sets EntitiesCount.
        /// </summary>
        int EntitiesCount { get; set; }

        /// <summary>
        /// Gets the number of signals present in the document.
        /// </summary>
        int SignalCount { get; }

        /// <summary>
        /// Gets the number of characters present in the document.
        /// </summary>
        int CharactersCount { get; }

        /// <summary>
        /// Gets the entity count for log.
        /// </summary>
        int EntityCountForLog { get; }

        /// <summary>
        /// Gets the citation count for log.
        /// </summary>
        /// <returns>The Cite count.</returns>
        int CitationCountForLog { get; }

        /// <summary>
        /// Gets or sets the previous basic cite format.
        /// </summary>
        /// <value>The last cite format.</value>
        string PreviousCitationFormat { get; set; }

        /// <summary>
        /// Gets or sets the citation format to the value specified by the preference.
        /// <para>This sets "Current" preference as well.</para>
        /// </summary>
        /// <value>The last cite format.</value>
        string CurrentCitationFormat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this document tools is initialized or not.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this document tools is initialized; otherwise, <c>false</c>.
        /// </value>
        bool IsDocumentToolsInitialized { get; set; }

        /// <summary>
        /// Gets or sets the Analyze Label present in the Custom ribbon.
        /// </summary>
        string AnalyzeLabel { get; set; }

        /// <summary>
        /// Gets or sets the LinktoCite Label present in the Custom ribbon.
        /// </summary>
        string LinktoCiteLabel { get; set; }

        /// <summary>
        /// Gets or sets the AnalyzeButtonLabel.
        /// </summary>
        string AnalyzeButtonLabel { get; set; }

        /// <summary>
        /// Gets or sets the CasesandLegislationButtonLabel.
        /// </summary>
        string CasesandLegislationButtonLabel { get; set; }

        /// <summary>
        /// Gets or sets the GetCitedDocButtonLabel.
        /// </summary>
        string GetCitedDocButtonLabel { get; set; }

        /// <summary>
        /// Gets or sets the PermaLinkButtonLabel.
        /// </summary>
        string PermaLinkButtonLabel { get; set; }

        /// <summary>
        /// Gets or sets the LinktoCiteButtonLabel.
        /// </summary>
        string LinktoCiteButtonLabel { get; set; }

        /// <summary>
        /// Gets or sets the ProgressBar object.
        /// </summary>
        object ProgressBar { get; set; }

        /// <summary>
        /// Closes the Progress Bar.
        /// </summary>        
        void CloseProgressBar();

        /// <summary>
        /// Validation tab closed.
        /// </summary>
        void ValidationTabClosed();

        /// <summary>
        /// Indicates the citation.
        /// </summary>
        /// <param name="cite">The Citation.</param>
        void IndicateCitation(ICitation cite);

        /// <summary>
        /// Hides the GCD custom task pane.
        /// </summary>
        void HideGcdCustomTaskPane();

        /// <summary>
        /// Hides the custom task pane.
        /// Called from Maximize on hide click function
        /// </summary>
        void HideCustomTaskPane();

        /// <summary>
        /// Undoes the indicate citation. It does the rolling back of anchors.
        /// </summary>
        void UndoIndicateCitation();


        /// <summary>
        /// Called when hyperlink is clicked.
        /// </summary>
        /// <param name="hl">The hyper link object.</param>
        /// <param name="linkType">A value indicating whether to be shepardized or permalink.</param>
        /// <param name="context">Context of the LawDocument</param>
        /// <param name="operation">Type of operation</param>
        /// <param name="callerType">The type of calling from preferences.</param>
        /// <returns>True if hyperlink is added else false.</returns>

        bool HyperlinkClicked(Hyperlink hl, TelbenoLinkType linkType, Context context, string operation, PreferenceCallerType callerType);

        /// <summary>
        /// Sets the window handle.
        /// </summary>
        void SetWindowHandle(IntPtr currentWindowHandle);

        /// <summary>
        /// Shows the wait cursor.
        /// </summary>
        void ShowWaitCursor();

        /// <summary>
        /// Gets the TelbenoDocument present in IOfficeWindow
        /// </summary>
        TelbenoDocument TelbenoDocument { get; }

        /// <summary>
        /// Shows the normal cursor.
        /// </summary>
        void ShowNormalCursor();

        /// <summary>
        /// Gets the selected text.
        /// </summary>

        string SelectedText { get; }

        /// <summary>
        /// Shows the custom task pane.
        /// </summary>
        void ShowCustomTaskPane();

        /// <summary>
        /// Gets the citation count.
        /// </summary>
        /// <returns>The Cite count.</returns>
        int CitationCount();

        /// <summary>
        /// Cleans up document links.
        /// </summary>
        void CleanupDocumentLinks();

        /// <summary>
        /// Extracts the text of the paragraph containing the active cursor
        /// </summary>
        /// <param name="targetCharacters">target number of characters</param>
        /// <returns>selectedParagraph text representing a paragraph</returns>
        string FetchCurrentParagraph(int targetCharacters);


        /// <summary>
        /// Gets the first citation.
        /// </summary>
        ICitation FirstCitation { get; }

        /// <summary>
        /// returns whether document is shepardized or not.
        /// </summary>
        /// <returns>true if shepardized else false.</returns>
        bool IsDocumentShepardized();

        /// <summary>
        /// Determines whether this instance is document analyzed for entities.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is document analyzed for entities; otherwise, <c>false</c>.
        /// </returns>
        bool IsDocumentAnalyzedForEntities();

        /// <summary>
        /// Gets or sets Pane
        /// </summary>
        CustomTaskPane Pane { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the document is Processing or not
        /// </summary>
        bool IsProcessing { get; set; }

        /// <summary>
        /// Saves the TOA user preferences to document.
        /// </summary>
        /// <param name="preferenceXml">The preference XML.</param>
        void SaveTOAPreferencesInDocument(string preferenceXml);

        /// <summary>
        /// Retrieves the TOA preferences from document.
        /// </summary>
        string RetrieveTOAPreferencesFromDocument();

        /// <summary>
        /// Removes the TOA preferences from document.
        /// </summary>
        void RemoveTOAPreferencesFromDocument();

        /// <summary>
        /// To delete the exisitng custom task pane if it is in detached state.
        /// </summary>
        void DeleteCustomTaskPane();
    }
}
