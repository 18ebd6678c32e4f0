/*
 * Carries five values for one delivery: a request XML string, a header collection, a path, a mode
 * string and an OpenInWord flag. Every property reads and writes its own field with no checks, so
 * null or empty values come back as given.
 */
using System.Net;

namespace Telbeno.Lmo.Common.Utilities
{
    public class DeliveryProcess
    {
        private string _requestXml;
        private WebHeaderCollection _headers;
        private string _path;
        private string _mode;
        private bool _openInWord;

        public string RequestXml
        {
            get { return _requestXml; }
            set { _requestXml = value; }
        }

        /// <summary>
        /// The collection is kept by reference, so later changes to it show through this property.
        /// </summary>
        public WebHeaderCollection Headers
        {
            get { return _headers; }
            set { _headers = value; }

        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }

        }

        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }

        }

        public bool OpenInWord
        {
            get { return _openInWord; }
            set { _openInWord = value; }
        }
    }
}
