using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface to laod the UXIS letpane manager .
    /// </summary>
    public interface IPaneNotifierManager
    {
        /// <summary>
        /// Gets the configuration document
        /// </summary>
        XDocument ConfigurationDocument { get; set; }

        /// <summary>
        /// Calls Web Service to perform the specified operation on the passed text.
        /// </summary>
        /// <param name="htmlText">the text</param>
        /// <param name="appId">the client appId</param>
        /// <param name="jurisdictionId">user jurisdiction ID</param>
        /// <param name="operation">the operation to perform.</param>
        /// <param name="dtCitesList">the dtCites passed from the source, to be used in the server when dtSignals doesn't match with dtCites</param>
        /// <returns>a string result</returns>
        [SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        string GetCitationService(string htmlText, string appId, string jurisdictionId, DocumentOperation operation, string dtCitesList = null);

        /// <summary>
        /// Loads the UI template.
        /// </summary>
        void LoadUiTemplate();

        /// <summary>
        /// Returns the decoded image stream from the configuration file.
        /// </summary>
        /// <param name="id">id value</param>
        /// <returns>image stream</returns>
        string GetStringEncodedImage(string id);
    }
}
