using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using Telbeno.Lmo.Logger;
using Microsoft.Win32;

namespace Telbeno.Lmo.Common
{
    #region TelbenoConfiguration
    /// <summary>
    /// This class holds the Telbeno LMO configuration data.
    /// This class provides access the configuration settings from DataStore.xml
    /// This is an Singleton class.
    /// </summary>
    public class TelbenoConfiguration
    {
        #region Private member variables
        /// <summary>
        /// holds the base URL for all services configured for LMO
        /// </summary>
        private string m_BaseUrl = string.Empty;

        /// <summary>
        /// Holds the mapping of configured names to type names.
        /// </summary>
        private Dictionary<string, string> m_typeNameDictionary;

        /// <summary>
        /// Internal map of name to value, for easy lookups.
        /// </summary>
        private Dictionary<string, string> m_namePair;

        /// <summary>
        /// TelbenoConfigurationInstance
        /// </summary>
        private static TelbenoConfiguration _configInstance = null;
        private static readonly object _configInstanceLock = new object();
        /// <summary>
        /// Tri-state cache for the companion check: 0 means not yet checked, 1 means installed, -1
        /// means not installed.
        /// </summary>
        private Int32 _contractCompanionInstalled = 0;

        /// <summary>
        /// Holds the data store of the LMO hub configuration override.
        /// </summary>
        private XElement _dataStore;
        #endregion
        /// <summary>
        /// Gets the Service end point url from Config.xml
        /// </summary>
        public string BaseUrl
        {
            get
            {
                // A blank cached URL is read again on each access, so a value that arrives later
                // in the stores is picked up.
                if (string.IsNullOrWhiteSpace(m_BaseUrl))
                {
                    m_BaseUrl = GetSingleValue("BaseUrl");
                }

                return m_BaseUrl;
            }
        }

        /// <summary>
        /// Gets or sets an image used for intiating a progress bar in web views. 
        /// </summary>
        public Image WaitImage { get; set; }

        /// <summary>
        /// Gets or sets the  Telbeno folder path.
        /// </summary>
        /// <value>
        /// The Telbeno folder path.
        /// </value>
        public string TelbenoFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the  Telbeno user folder path.
        /// </summary>
        /// <value>
        /// The Telbeno user folder path.
        /// </value>
        public string TelbenoUserFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the common Telbeno folder path.
        /// </summary>
        /// <value>
        /// The Telbeno folder path.
        /// </value>
        public string TelbenoCommonUserFolderPath { get; set; }
        /// <summary>
        /// Gets or sets the  Telbeno user log folder path.
        /// </summary>
        /// <value>
        /// The Telbeno user log folder path.
        /// </value>
        public string TelbenoUserFolderLogPath { get; set; }

        /// <summary>
        /// Gets or sets the configuration document.
        /// </summary>
        /// <value>
        /// The configuration document.
        /// </value>
        public XDocument ConfigurationDocument { get; set; }

        /// <summary>
        /// Gets or sets the parameter to control adaptation change behavior within the Word add-in.
        /// </summary>
        public TelbenoAdaptation Adaptation { get; private set; }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        /// <value>
        /// The product name.
        /// </value>
        public string ProductName
        {
            get
            {
                // The product name drives both the per-user folder path and the registry key, so
                // changing it moves where user data and installer state are kept.
                string product = "LMO" + Adaptation.ToString();
                if (Adaptation == TelbenoAdaptation.US)
                {
                    product = "LMOLA";
                }

                return product;
            }
        }

        /// <summary>
        /// Gets the brand name.
        /// </summary>
        /// <value>
        /// The brand name.
        /// </value>
        public string BrandName
        {
            get
            {
                string brandName = "Telbeno® for Microsoft® Office";
                if (Adaptation == TelbenoAdaptation.PAC || Adaptation == TelbenoAdaptation.NZ)
                {
                    brandName = "Telbeno® Draft";
                }

                return brandName;
            }
        }

        /// <summary>
        /// Gets the feature id.
        /// </summary>
        /// <value>
        /// The feature id.
        /// </value>
        public string FeatureId { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the LMO CCF is installed i.e. audit the contract service
        /// </summary>
        public bool IsContractCompanionInstalled
        {
            get
            {
                // The file check runs only once; after that the cached result stands even if the
                // file appears or is removed later.
                if (_contractCompanionInstalled == 0)
                {
                     _contractCompanionInstalled =
                         File.Exists(TelbenoFolderPath +
                                               "Microsystems.DocumentAnalysis.StandAloneService.exe") ? 1 : -1;
                }

                return _contractCompanionInstalled == 1;
            }           
        }

        /// <summary>
        /// Gets or sets a value indicating whether Telbeno Alert is Acknowledged.
        /// </summary>
        /// <value><c>true</c> if the alert is acknowledged; otherwise, <c>false</c>.</value>
        public bool IsAlertAcknowledged
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Telbeno Alert is Acknowledged for Common Contract Companion.
        /// </summary>
        /// <value><c>true</c> if the alert is acknowledged; otherwise, <c>false</c>.</value>
        public bool IsCcfAlertAcknowledged
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether the LMO hub configuration override file is present.
        /// </summary>
        /// <value><c>true</c> if the LMO hub configuration override file is present; otherwise, <c>false</c>.</value>        
        public bool IsLmoHubConfigFilePresent { get; private set; }

        /// <summary>
        /// Gets the TelbenoConfigurationInstance.
        /// </summary>
        public static TelbenoConfiguration TelbenoConfigurationInstance
        {
            get
            {
                // Lazy creation under a lock, so two threads arriving at once share one instance.
                lock (_configInstanceLock)
                {
                    if (_configInstance == null)
                    {
                        _configInstance = new TelbenoConfiguration();
                    }

                    return _configInstance;
                }
            }
        }

        #region Constructors
        /// <summary>
        /// Prevents a default instance of the <see cref="TelbenoConfiguration"/> class from being created. 
        /// Private Constructor.
        /// </summary>
        private TelbenoConfiguration()
        {
            // Loads the TelbenoFolderPath.
            TelbenoFolderPath = AppDomain.CurrentDomain.BaseDirectory;

            // When the base folder is missing the constructor stops here, leaving Adaptation,
            // FeatureId, the user paths and both dictionaries unset.
            if (!Directory.Exists(TelbenoFolderPath))
            {
                MessageBox.Show(CommonFunctions.GetFromResource("FolderMissingMsg"),
                  CommonFunctions.GetFromResource("ZalsaRenCaption"),
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1);

                return;
            }

            // Append Separator
            string directorySeparator = Path.DirectorySeparatorChar.ToString();
            // Later paths are built by plain concatenation, so the folder path must end with a
            // separator.
            if (!TelbenoFolderPath.EndsWith(directorySeparator))
            {
                TelbenoFolderPath += directorySeparator;
            }

            // Loads the LMO adaptation.
            var adaptationNodes = XDocument.Load(
                                                 TelbenoFolderPath +
                                                 "Telbeno.Lmo.Word.dll.config")
                .Elements("configuration").Elements("appSettings").Elements("add")
                .Where(ele => ele.Attribute("key").Value == "Adaptation");

            // Only the first "Adaptation" entry counts; if none is present Adaptation keeps the
            // zero value of its enum.
            XElement adaptationNode = adaptationNodes.FirstOrDefault();

            if (adaptationNode != null)
            {
                TelbenoAdaptation adpType;

                // An unparseable adaptation value falls back to US.
                if (!Enum.TryParse(adaptationNode.Attribute("value").Value, out adpType))
                {
                    adpType = TelbenoAdaptation.US;
                }

                Adaptation = adpType;
            }

            // Any adaptation other than US, CA or NZ gets the last feature id.
            if (Adaptation.Equals(TelbenoAdaptation.US))
            {
                FeatureId = "1000516";
            }
            else if (Adaptation.Equals(TelbenoAdaptation.CA))
            {
                FeatureId = "1505209";
            }
            else if (Adaptation.Equals(TelbenoAdaptation.NZ))
            {
                FeatureId = "1230042";
            }
            else
            {
                FeatureId = "1201008";
            }

            // Per user installer repair
            CheckInstallCurrentUser(ProductName);

            // Sets TelbenoUserFolderPath
            TelbenoUserFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZalsaRen\\" + ProductName + "\\";
            // Unlike the user folder, this common config folder sits under the install folder.
            TelbenoCommonUserFolderPath = TelbenoFolderPath + "Config\\";

            // Removes readonly attribute
            if (Directory.Exists(TelbenoUserFolderPath))
            {
                // Setting Normal clears the read-only attribute on the user folder before files
                // are written into it.
                File.SetAttributes(TelbenoUserFolderPath, FileAttributes.Normal);
            }

            // Sets TelbenoUserFolderLogPath
            TelbenoUserFolderLogPath = TelbenoUserFolderPath + @"Logs\";

            // Creates TelbenoUserFolderLogPath
            if (!Directory.Exists(TelbenoUserFolderLogPath))
            {
                // CreateDirectory also creates the missing user folder, so the data store file
                // below can be written.
                Directory.CreateDirectory(TelbenoUserFolderLogPath);
            }

            // The override store has to be loaded before any GetSingleValue call, because that
            // method reads it first.
            if (File.Exists(TelbenoUserFolderPath + "ConfigOverride.xml"))
            {
                IsLmoHubConfigFilePresent = true;
                LoadLmoHubConfigFromDisk();
            }

            // Creates the data store file if it is missing
            if (!File.Exists(TelbenoUserFolderPath + "DataStore.xml"))
            {
                // The new file holds just an empty root element, so the load below always finds a
                // parseable document.
                using (var writer = new StreamWriter(TelbenoUserFolderPath + "DataStore.xml", true))
                {
                    writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    writer.WriteLine("<DataStore>");
                    writer.WriteLine("</DataStore>");
                }
            }

            XDocument configDoc = XDocument.Load(TelbenoUserFolderPath + "DataStore.xml");

            // Loads the Type Name Mapping.
            PopulateTypeDictionary(configDoc); // Loads the Name Value Pairs.
            // The type map and name pairs must be filled before BaseUrl is read, since
            // GetSingleValue reads m_namePair.
            PopulateNameValuePairs(configDoc);
            m_BaseUrl = GetSingleValue("BaseUrl");
        }

        /// <summary>
        /// Gets the single value .
        /// </summary>
        /// <param name="name">The name to be searched.</param>
        /// <returns>
        ///   returns string if value is found for the search key otherwise returns null.
        /// </returns>
        public string GetSingleValue(string name)
        {
            try
            {
                // Lookup order is: the override store, then the local data store, then the
                // downloaded VCM data store; the first non-blank override wins.
                if (IsLmoHubConfigFilePresent)
                {
                    string searchResult = GetSingleLmoHubValue(name);
                    if (!string.IsNullOrWhiteSpace(searchResult))
                    {
                        return searchResult;
                    }
                }

                if (m_namePair.ContainsKey(name))
                {
                    return m_namePair[name];
                }

                // Names not present locally return an empty string while the VCM config is not
                // loaded, and null if an exception occurs.
                return GetSingleValueFromVcmDataStore(name);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets the single value .
        /// </summary>
        /// <param name="name">The name to be searched.</param>
        /// <returns>
        ///   returns string if value is found for the search key otherwise returns null.
        /// </returns>
        public string GetSingleLmoHubValue(string name)
        {
            try
            {
                var setValue = string.Empty;

                if (string.IsNullOrEmpty(name))
                {
                    return setValue;
                }

                // The name is inserted into the XPath without escaping, so a name that contains a
                // quote makes the query fail and the method returns null.
                XElement elementFound = _dataStore.XPathSelectElement("SingleValueItem[@Name='" + name + "']");

                if (elementFound != null)
                {
                    setValue = elementFound.Attribute("Value").Value;
                }

                return setValue;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets the single value with guid.
        /// </summary>
        /// <param name="name">The name to be searched.</param>
        /// <returns>
        ///   returns string if value is found for the search key otherwise returns null. Also returns GUID if found in config file.
        /// </returns>
        public string GetSingleValueGUID(string name)
        {
            try
            {
                // Local name pairs take priority, so a name found there returns its Value, not a
                // guid.
                if (m_namePair.ContainsKey(name))
                {
                    return m_namePair[name];
                }

                return GetSingleValueGUIDFromVcmDataStore(name);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets the single value from vcm data store.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>A retrieved string value</returns>
        private static string GetSingleValueFromVcmDataStore(string name)
        {
            try
            {
                var setValue = string.Empty;

                if (string.IsNullOrEmpty(name) || TelbenoVcmConfiguration.Current.ConfigLoaded == false)
                {
                    return setValue;
                }

                XElement elementFound = TelbenoVcmConfiguration.Current.DataStore.XPathSelectElement("SingleValueItem[@Name='" + name + "']");

                if (elementFound != null)
                {
                    setValue = elementFound.Attribute("Value").Value;
                }

                return setValue;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets the single value GUID from vcm data store.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        /// A retrieved GUID string value from VCM data store
        /// </returns>
        private static string GetSingleValueGUIDFromVcmDataStore(string name)
        {
            try
            {
                var setValue = string.Empty;

                if (string.IsNullOrEmpty(name) || TelbenoVcmConfiguration.Current.ConfigLoaded == false)
                {
                    return setValue;
                }

                XElement elementFound = TelbenoVcmConfiguration.Current.DataStore.XPathSelectElement("SingleValueItem[@Name='" + name + "']"); 

                if (elementFound != null)
                {
                    // A matching item without a guid attribute gives an empty string, just as a
                    // missing item does.
                    if(elementFound.Attribute("guid") != null)
                    {
                        setValue = elementFound.Attribute("guid").Value;
                    }
                    else
                    {
                        setValue = string.Empty;
                    }
                }

                return setValue;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the LMO hub configuration.
        /// </summary>
        private void LoadLmoHubConfigFromDisk()
        {
            try
            {
                XDocument lmoHubConfigFile = CommonFunctions.LoadLmoHubFile(TelbenoUserFolderPath);
                // If the file has no DataStore element, _dataStore stays null and override lookups
                // throw and return null.
                _dataStore = lmoHubConfigFile.Root.XPathSelectElement("DataStore");
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the type name for the specified name to mapped type.
        /// </summary>
        /// <param name="nameInConfig">The name in config.</param>
        /// <returns>Fully qualified type name.</returns>
        public string GetTypeName(string nameInConfig)
        {
            try
            {
                // A null name throws inside the try and returns null; an unknown name returns an
                // empty string.
                if (m_typeNameDictionary.ContainsKey(nameInConfig))
                {
                    return m_typeNameDictionary[nameInConfig];
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the wait icon bitmap.
        /// </summary>        
        public Image WaitIconBitmap
        {
            get
            {
                // The image is loaded from disk on first use and cached; if the folder path is
                // empty, null is returned.
                if (WaitImage == null && !string.IsNullOrEmpty(TelbenoFolderPath))
                {
                    WaitImage = Image.FromFile(TelbenoFolderPath + "wait.gif");
                }

                return WaitImage;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Populates the type dictionary.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        private void PopulateTypeDictionary(XDocument configuration)
        {
            try
            {
                m_typeNameDictionary = new Dictionary<string, string>();
                // An element without a Namespace or Name attribute throws here, which leaves the
                // dictionary with only the entries added before it.
                IEnumerable<XElement> elems =
                    from elem in configuration.Descendants("MultipleNameValuePairItem").Cast<XElement>()
                    where elem.Attribute("Namespace").Value == "Telbeno.Lmo.Gadgets"
                            && elem.Attribute("Name").Value == "NameMapper"
                    select elem;
                if (elems != null && elems.FirstOrDefault() != null)
                {
                    XElement gadgetNameMapper = elems.FirstOrDefault();
                    foreach (XElement mapElem in gadgetNameMapper.Descendants("ValueItem"))
                    {
                        string key = mapElem.Attribute("Key").Value;
                        string value = mapElem.Attribute("Value").Value;
                        // A duplicate Key throws, so mapping stops at the first repeated key.
                        m_typeNameDictionary.Add(key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }

        /// <summary>
        /// Populates the name value pairs.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        private void PopulateNameValuePairs(XDocument configuration)
        {
            try
            {
                m_namePair = new Dictionary<string, string>();
                foreach (XElement namePairElem in configuration.Descendants("SingleValueItem"))
                {
                    string key = namePairElem.Attribute("Name").Value;
                    string value = namePairElem.Attribute("Value").Value;
                    // The first occurrence of a name wins and later duplicates are ignored; an
                    // item without a Name or Value stops loading at that point.
                    if (!m_namePair.ContainsKey(key))
                    {
                        m_namePair.Add(key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the single value .
        /// </summary>
        /// <param name="name">The name to be searched.</param>
        /// <returns>
        ///   returns string if value is found for the search key otherwise returns null.
        /// </returns>
        public string GetSingleBrandValue(string name)
        {
            try
            {
                if (m_namePair.ContainsKey(name))
                {
                    return m_namePair[name];
                }

                return GetSingleValueFromBranding(name);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets the single value .
        /// </summary>
        /// <param name="name">The name to be searched.</param>
        /// <returns>
        ///   returns string if value is found for the search key otherwise returns null.
        /// </returns>
        private static string GetSingleValueFromBranding(string name)
        {
            try
            {
                var setValue = string.Empty;

                if (string.IsNullOrEmpty(name) || TelbenoVcmConfiguration.Current.ConfigLoaded == false)
                {
                    return setValue;
                }

                XElement elementFound = TelbenoVcmConfiguration.Current.Branding.XPathSelectElement("SingleValueItem[@Name='" + name + "']");

                if (elementFound != null)
                {
                    setValue = elementFound.Attribute("Value").Value;
                }

                return setValue;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Checks the install current user.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static void CheckInstallCurrentUser(string productName)
        {
            string value = "Not Installed";
            string userValue = value;

            string userScript = null;

            RegistryKey localMachineKey = null;
            RegistryKey currentUserKey = null;
            RegistryKey localMachineKey32 = null;
            RegistryKey currentUserKey32 = null;

            // The mutex name is built from the user and product, so add-in instances of the same
            // user and product run the per-user install step one at a time.
            using (Mutex scriptMutex = new Mutex(false, string.Format("LMOUSRInstall.{0}.{1}.{2}", Environment.UserDomainName, Environment.UserName, productName)))
            {
                // The wait has no timeout, so a script that hangs blocks every other instance of
                // this user and product.
                scriptMutex.WaitOne();

                try
                {
                    currentUserKey32 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                    localMachineKey32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

                    localMachineKey = localMachineKey32.OpenSubKey(string.Format("SOFTWARE\\ZalsaRen\\{0}", productName), false);
                    if (localMachineKey != null)
                    {
                        // When the machine key is missing, value stays "Not Installed" and the
                        // comparison below decides whether to run.
                        value = (string)localMachineKey.GetValue("InstallerGUID");
                        userScript = (string)localMachineKey.GetValue("InstallerUserScript");
                    }

                    currentUserKey = currentUserKey32.OpenSubKey(string.Format("SOFTWARE\\ZalsaRen\\{0}", productName), true);
                    if (currentUserKey != null)
                    {
                        userValue = (string)currentUserKey.GetValue("InstallerGUID");
                    }
                }
                catch (Exception ex)
                {
                    AddInTrace.WriteException(ex);
                }

                // Installer GUID wasn't the same so run per user install script
                if (userValue != value)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(userScript))
                        {
                            var startInfo = new ProcessStartInfo();
                            startInfo.FileName = userScript;
                            // The working directory is everything before the last backslash in the
                            // script path; a path without a backslash makes Substring throw and
                            // the script is skipped.
                            startInfo.WorkingDirectory = userScript.Substring(0,
                                                                              userScript.LastIndexOf('\\'));
                            using (Process proc = Process.Start(startInfo))
                            {
                                // Waiting for the script holds the mutex, so the GUID is recorded
                                // only after the script has finished.
                                proc.WaitForExit();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AddInTrace.WriteException(ex);
                    }

                    // Create the user key
                    if (currentUserKey == null && currentUserKey32 != null)
                    {
                        currentUserKey = currentUserKey32.CreateSubKey(string.Format("SOFTWARE\\ZalsaRen\\{0}", productName));
                    }

                    // Update the GUID so we don't check/run on the next invocation
                    currentUserKey.SetValue("InstallerGUID", value);
                }

                // The mutex is released before the keys are disposed; an exception from the user
                // key write skips the release.
                scriptMutex.ReleaseMutex();

                // Cleanup keys now that we've released the mutex
                if (localMachineKey != null)
                {
                    localMachineKey.Dispose();
                }

                if (currentUserKey != null)
                {
                    currentUserKey.Dispose();
                }

                if (localMachineKey32 != null)
                {
                    localMachineKey32.Dispose();
                }

                if (currentUserKey32 != null)
                {
                    currentUserKey32.Dispose();
                }
            }
        }
        #endregion
    }
    #endregion
}
