/*
 * Shows a hidden form that loads NavigateUri in a WebBrowser control and closes with DialogResult
 * OK when that page finishes loading. The constructor wires the Load handler. Loading the form
 * creates the browser, starts navigation and hides the window. The DocumentCompleted handler then
 * ends the dialog. Exceptions caught in each step are logged through AddInTrace.WriteException.
 */
using System;
using System.Windows.Forms;
using Telbeno.Lmo.Logger;

namespace Telbeno.Lmo.Common
{
    public class SessionSignInForm
        : Form
    {
        #region Properties

        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads it once to start
        /// navigation.
        /// </summary>
        public Uri NavigateUri { get; set; }

        #endregion
        #region Auto C

        public SessionSignInForm()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception lException)
            {
                AddInTrace.WriteException(lException);
            }
        }

        #endregion

        #region Event Chain C
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void SessionSignInFormLoad(object pSender, EventArgs pEvent)
        {
            try
            {
                // The browser is kept in a field so Dispose can release it, and its handler is
                // attached before Navigate so completion is reported to this form.
                m_wbToTestSessionCookies = new WebBrowser();
                m_wbToTestSessionCookies.DocumentCompleted += WbToTestSessionCookiesDocumentCompleted;
                m_wbToTestSessionCookies.Navigate(NavigateUri);

                //Hide form from UI thread
                Hide();
            }
            catch (SystemException lException)
            {
                // Only SystemException-derived errors are caught here; other exceptions thrown
                // while loading leave the handler.
                AddInTrace.WriteException(lException);
            }
        }

        private void WbToTestSessionCookiesDocumentCompleted(object pSender, WebBrowserDocumentCompletedEventArgs pEvent)
        {
            try
            {
                // Setting OK before closing lets a caller of ShowDialog see a successful result
                // once the page has loaded.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception lException)
            {
                AddInTrace.WriteException(lException);
            }
        }

        #endregion

        #region Dispose C
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Both owned objects are released only when disposing is true, and base.Dispose
                // runs after them in either case.
                if (disposing && (m_Components != null))
                {
                    m_Components.Dispose();
                }
                if (disposing && (m_wbToTestSessionCookies != null))
                {
                    m_wbToTestSessionCookies.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception lException)
            {
                AddInTrace.WriteException(lException);
            }
        }
        #endregion

        #region Generated Auto C
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
#pragma warning disable 109

        // Made this non static to conform to Code analysys rules

        private void InitializeComponent()
        {
            try
            {

                Load += new EventHandler(SessionSignInFormLoad);

            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }

#pragma warning restore 109
        //Control Declaration
        private WebBrowser m_wbToTestSessionCookies;
        // Members and Constructors
        private System.ComponentModel.IContainer m_Components = null;
        #endregion
    }
}
