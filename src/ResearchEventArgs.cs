/*
 * Event data pairing a page id and a section id with a BrowserGadgetEventArgs. All three are set
 * through the constructor and remain settable afterwards.
 */
using System;
namespace Telbeno.Lmo.Common
{
    public class ResearchEventArgs : EventArgs
    {
        
        #region Properties

        private string _pageId;
        private string _sectionId;
        private BrowserGadgetEventArgs _researchEventArgs;

        #endregion

        public string PageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }

        public string SectionId
        {
            get { return _sectionId; }
            set { _sectionId = value; }
        }

        public BrowserGadgetEventArgs ResearchArguments
        {
            get { return _researchEventArgs; }
            set { _researchEventArgs = value; }
        }

        /// <summary>
        /// Stores the given BrowserGadgetEventArgs reference, not a copy, so changes made through
        /// ResearchArguments also show on the sender's object.
        /// </summary>
        public ResearchEventArgs(string pageId, string sectionId, BrowserGadgetEventArgs researchArgs)
        {
            PageId = pageId;

            SectionId = sectionId;

            ResearchArguments = researchArgs;
        }
    }
}
