using Microsoft.Office.Interop.Word;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Host of user control.
    /// </summary>
    public interface IPaneHost
    {
        /// <summary>
        /// Initializes the host.
        /// </summary>
        /// <param name="updater">Interface MSLeftPaneManagerUpdate.</param>
        /// <param name="doc">Document that creates the host.</param>
        /// <param name="appType">ApplicationType of the Host.</param>
        void Init(ILeftPaneNotifier updater, Document doc, ApplicationType appType);
    }
}
