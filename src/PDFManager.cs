using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telbeno.Lmo.Logger;
using Microsoft.Win32;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// PDFManager provides a interaction with PDFManager and used for Activating
    /// and querying PDFConverter
    /// </summary>
    public static class PDFManager
    {
        /// <summary>
        /// The install location of the PDF Converter
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static string InstallLocation;

        /// <summary>
        /// Activates the PDF Converter
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        public static void Activate()
        {
            try
            {
                if (!IsPdfConverterInstalled())
                {
                    return;
                }

                string installationDate;
                string warningDescription;

                // Computes the date one month ahead
                DateTime currentMonth = DateTime.Now.AddMonths(1).Date;
                // The date one month ahead is formatted with the current culture, so separators
                // can differ from one machine to another.
                string day = currentMonth.ToString("MM/dd/yy", CultureInfo.CurrentCulture);
                warningDescription = CommonFunctions.GetFromResource("PdfActivateMsg");
                // The date and resource message are Base64 encoded, presumably because they are
                // passed as a single command-line argument.
                installationDate = EncodeTo64(day + " " + warningDescription);

                // It launches the activation for PDF Converter 
                var startInfo = new ProcessStartInfo();
                // InstallLocation is set by IsPdfConverterInstalled just above; the path is built
                // by concatenation, so the stored location must end with a separator.
                startInfo.FileName = InstallLocation + "NPDFAssist.exe";
                startInfo.Arguments = "/Activate " + installationDate;
                using (Process proc = Process.Start(startInfo))
                {
                    proc.WaitForExit();
                }
            }
            catch (FileNotFoundException ex)
            {
                AddInTrace.WriteException(ex);
            }           
        }

        /// <summary>
        /// Determines whether PDF Converter is installed or not by checking its installer registry key.
        /// </summary>
        /// <returns>
        /// Returns true if PDF converter is installed, otherwise false.
        /// </returns>
        public static bool IsPdfConverterInstalled()
        {
            try
            {
                // PDF Converter Installer registry GUID 32-Bit Installer 
                string regKeyInAppMgmt = "SOFTWARE\\ZalsaRen\\PDFConverter\\";
                RegistryKey telbenoInstaller = Registry.LocalMachine.OpenSubKey(regKeyInAppMgmt);

                // PDF Converter Installer registry GUID for 64-Bit Installer and 32-Bit OS
                if (telbenoInstaller == null)
                {
                    // The four lookups try the flat key, then the Wow6432Node key, then both again
                    // under the product name; the first key that exists is used.
                    regKeyInAppMgmt = "SOFTWARE\\Wow6432Node\\ZalsaRen\\PDFConverter\\";
                    telbenoInstaller = Registry.LocalMachine.OpenSubKey(regKeyInAppMgmt);
                }
                
                // PDF Converter Installer registry GUID for 64-Bit Installer and OS
                if (telbenoInstaller == null)
                {
                    regKeyInAppMgmt = string.Format("SOFTWARE\\ZalsaRen\\{0}\\PDFConverter\\",
                                                    TelbenoConfiguration.TelbenoConfigurationInstance.ProductName
                        );
                    telbenoInstaller = Registry.LocalMachine.OpenSubKey(regKeyInAppMgmt);    
                }

                // LMO regKeyInAppMgmt for 64-Bit Installer and 32-Bit OS
                if (telbenoInstaller == null)
                {
                    regKeyInAppMgmt = string.Format("SOFTWARE\\Wow6432Node\\ZalsaRen\\{0}\\PDFConverter\\",
                                                    TelbenoConfiguration.TelbenoConfigurationInstance.ProductName);
                    telbenoInstaller = Registry.LocalMachine.OpenSubKey(regKeyInAppMgmt);    
                }

                using (telbenoInstaller)
                if (telbenoInstaller != null)
                {
                    // InstallLocation is a default setting when PDF Converter is installed using lms file
                    InstallLocation = string.IsNullOrEmpty(telbenoInstaller.GetValue("InstallLocation").ToString()) ? string.Empty :  telbenoInstaller.GetValue("InstallLocation").ToString();

                    if (!string.IsNullOrEmpty(InstallLocation))
                    {
                        return true;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                MessageBox.Show("GUID is not available in Config file.",
                                CommonFunctions.GetFromResource("ZalsaRenCaption"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                AddInTrace.WriteException(ex);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }           
            return false;
        }

        /// <summary>
        /// Get Single value for Key GUID
        /// </summary>
        /// <param name="KeyToSearch">It holds search string</param>
        /// <returns>It returns GUID value from Config.xml</returns>
        public static string GetSingleValueGUIDFromConfigXML(string KeyToSearch)
        {
            try
            {
                return TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue(KeyToSearch);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
            
        }

        /// <summary>
        /// Encodes the given string to Base64.
        /// </summary>
        /// <param name="toEncode">String to encode</param>
        /// <returns>Encoded string</returns>
        public static string EncodeTo64(string toEncode)
        {
            try
            {
                // ASCII encoding turns every non-ASCII character into '?', so accented text from a
                // localized resource is lost.
                return Convert.ToBase64String(Encoding.ASCII.GetBytes(toEncode));
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }

        }

        /// <summary>
        /// Decodes the given Base64 string.
        /// </summary>
        /// <param name="encodedData">String to decode</param>
        /// <returns>Decoded string</returns>
        public static string DecodeFrom64(string encodedData)
        {
            try
            {
                byte[] encodedDataAsBytes = Convert.FromBase64String(encodedData);
                return System.Text.Encoding.ASCII.GetString(encodedDataAsBytes);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }
    }
}
