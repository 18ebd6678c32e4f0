using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Windows.Interop;
using Microsoft.Office.Interop.Word;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface for the LMO API.
    /// </summary>
    public interface ILmoAPI
    {
        /// <summary>
        /// Determines whether background pref is on.
        /// </summary>
        /// <param name="document">Word document.</param>
        /// <returns>True if the background preference is on; False if it is off.</returns>
        bool IsBackgroundToggledOn(_Document document);

        /// <summary>
        /// Sets the cite format.
        /// </summary>
        /// <param name="newciteFormat">The new cite format.</param>
        /// <param name="documentHandle">The document handle.</param>
        void SetDocumentCiteFormat(string newciteFormat, _Document documentHandle);

        /// <summary>
        /// Undoes the analysis.
        /// </summary>
        /// <param name="document">The document.</param>
        void UndoAnalysis(_Document document);
    }
}
