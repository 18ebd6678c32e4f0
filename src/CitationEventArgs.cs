/*
 * Event data carrying a Context, an IsDTCitation flag and a BackgroundWorker reference for the
 * handler.
 */
using System;
using System.ComponentModel;


namespace Telbeno.Lmo.Common
{
    public class CitationEventArgs : EventArgs
    {
        #region Properties
        
        public Context Context { get; set; }

        public bool IsDTCitation { get; set; }

        public BackgroundWorker Worker { get; set; }
        #endregion Properties
    }
}
