using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Class to access external Xml files.
    /// </summary>
    public class XmlFile
    {
        /// <summary>
        /// The profile API reads and writes INI-style sections and keys, not XML nodes.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
        string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, StringBuilder retVal,
            int size, string filePath);

        private string _path;

        /// <summary>
        /// Sets XML path
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }



        /// <summary>
        /// Access Xml file.
        /// </summary>
        /// <param name="xmlPath">Xml path is set.</param>
        public XmlFile(string xmlPath)
        {
            try
            {
                Path = xmlPath;
            }
            catch (Exception exception)
            {
                // Rethrowing with throw exception resets the stack trace to this line.
                throw exception;
            }
        }

        /// <summary>
        /// Writes to Xml path.
        /// </summary>
        /// <param name="section">Xml node section.</param>
        /// <param name="key">Xml node key.</param>
        /// <param name="value">Xml node value.</param>
        public void XmlWriteValue(string section, string key,
                 string value)
        {
            try
            {
                WritePrivateProfileString(section, key, value, _path);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Returns value stored in Xml path.
        /// </summary>
        /// <param name="section">Xml node section.</param>
        /// <param name="key">Xml node key.</param>
        /// <returns>Value</returns>
        public string XmlReadValue(string section, string key)
        {
            string value = string.Empty;

            try
            {
                // Values longer than 254 characters are cut off, since the buffer holds 255
                // including the terminator.
                StringBuilder returnValue = new StringBuilder(255);

                // A missing section or key gives an empty string, not an error.
                GetPrivateProfileString(section, key, string.Empty, returnValue, 255, _path);

                value = returnValue.ToString();
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return value;
        }
    }
}
