/*
 * Event data carrying a signal id, start and end values, the current view type, a URL and HTML, an
 * alphabetical flag, two index values, a list of CitationAnalysis items and instrumentation
 * fields.
 */
using System;
using System.Collections.ObjectModel;


namespace Telbeno.Lmo.Common
{
    [CLSCompliant(false)]
    public class NavigatorReturnDtoEventArgs : GadgetEventArgs
    {
        #region Properties

        private Collection<CitationAnalysis> _navigationView;

        public int SignalId { get; set; }
        public int Start { get; set; }
        public int End { get; set; }
        public CitationViewType CurrentCitationView { get; set; }
        public string Url { get; set; }
        public int TotalNumber { get; set; }
        public string HtmlData { get; set; }
        public bool isAlphabetical { get; set; }
        public int CurrentNarrowByIndex { get; set; }

        public Collection<CitationAnalysis> NavigationView
        {
            get { return _navigationView; }
            set { _navigationView = value; }
        }
        public int CurrentAnalysisIndex { get; set; }
        //Added for Instrumentation
        public int StoryType { get; set; }
        public string InstrumentationCategory { get; set; }
        public string InstrumentationFunctionality { get; set; }
        public bool IsInstrumentDataSet { get; set; }
        #endregion Properties


        /// <summary>
        /// Replaces the navigation list with a new empty one and drops any list set before.
        /// NavigationView stays null until Init or the setter runs.
        /// </summary>
        public void Init()
        {
            _navigationView = new Collection<CitationAnalysis>();
        } 

    }
}
