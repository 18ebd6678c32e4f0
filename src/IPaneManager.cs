using System.Windows.Controls;
using Microsoft.Office.Interop.Word;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// IPaneManager interface
    /// </summary>
    public interface IPaneManager
    {
        /// <summary>
        /// get pane for a document
        /// </summary>
        /// <param name="parent">Microsoft Word document</param>
        /// <param name="appType">application type</param>
        /// <param name="lmoApi">lmoApi interface</param>
        /// <returns>user controls</returns>
        UserControl CreateWindow(Document parent, ApplicationType appType, ILmoAPI lmoApi);

        /// <summary>
        /// remove the handles of a document
        /// </summary>
        /// <param name="parent">Microsoft Word document</param>
        void RemoveOrphanedPanes(Document parent);
    }
}
