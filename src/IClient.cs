using System;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Word;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface to define the functions for Add in.
    /// </summary>
    [CLSCompliant(false)]
    public interface IClient
    {
        /// <summary>
        /// Gets or sets the ribbon.
        /// </summary>
        IRibbon Ribbon { get; set; }

        /// <summary>
        /// Synchronizes the tab Ui to reflect the new tab count.
        /// </summary>
        /// <param name="tabCount">The Current tab count</param>
        void OnTabCountChange(int tabCount);

        /// <summary>
        /// Gets the type of the App.
        /// </summary>
        /// <value>The type of the App.</value>
        OfficeAppType AppType { get; }

        /// <summary>
        /// Gets office version
        /// </summary>
        string OfficeVersion { get; }

        /// <summary>
        /// Gets the active window.
        /// </summary>
        /// <value>The active window.</value>
        object ActiveWindow { get; }

        /// <summary>
        /// Activate the instance.
        /// </summary>
        void Activate();


        /// <summary>
        /// Gets the document instance which is maintained in a collection.
        /// </summary>
        /// <param name="doc">Microsoft document instance from <see cref="Globals"/>.</param>
        /// <returns>returns the collection of document instances present 'doc'</returns>
        Microsoft.Office.Tools.Word.Document GetToolDocument( Microsoft.Office.Interop.Word.Document doc );

        /// <summary>
        /// enable if active matter exists
        /// </summary>
        void EnableActiveMatters( );

        /// <summary>
        /// Removes document entry from documentsList
        /// </summary>
        /// <param name="doc">Microsoft document</param>
        void RemoveDocumentFromDocList( Microsoft.Office.Interop.Word.Document doc );
    }
}
