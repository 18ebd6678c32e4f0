using System;
using System.Linq;

namespace Telbeno.Lmo.Common
{
    // Defines the Firm Content structure based on the response from the service.
    public class FirmContent
    {
        /// <summary>
        /// Indicates the image type (Citation Type) for which content is being displayed.
        /// </summary>
        public IconType ImageType { get; set; }

        /// <summary>
        /// Firm content Document name
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Indicates last modified time of the firm content 
        /// </summary>
        public string LastModified { get; set; }

        /// <summary>
        /// Indicates the author of the firm content
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// Indicates the client for which results have been displayed.
        /// </summary>
        public string Client { get; set; }
    }
}
