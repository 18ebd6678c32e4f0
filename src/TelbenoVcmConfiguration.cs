using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.XPath;
using Telbeno.Lmo.Logger;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Telbeno.Lmo.Common
{
   /// <summary>
   /// This class holds the Telbeno LMO VCM configuration data.
   /// This class provides access the configuration settings from Config.xml
   /// This is an Singleton class.
   /// </summary>  
    public class TelbenoVcmConfiguration
   {
        /// <summary>
        /// boolean update if the config is loaded or not
        /// </summary>
        private bool m_ConfigLoaded = false;

        /// <summary>
        /// xml element of Version Check Management
        /// </summary>
        private XElement m_VersionUpdate;

        /// <summary>
        /// xml document file
        /// </summary>
        private XElement m_VersionUpdateData;

        /// <summary>
        /// xml configuration file
        /// </summary>
        private XElement m_Configuration;

        /// <summary>
        /// xml datastore document
        /// </summary>
        private XElement m_DataStore;

        /// <summary>
        /// xml datastore document
        /// </summary>
        private XElement m_Branding;

        /// <summary>
        /// xml document file
        /// </summary>
        private XDocument m_VersionConfigDocument;

        /// <summary>
        /// holds the Time where config verion is checked
        /// </summary>
        private int m_VersionUpdateTimer = 0;
        private int m_DisplayDialogFrequency = 0;


        /// <summary>
        /// Initializes a new instance of the <see cref="TelbenoVcmConfiguration" /> class. 
        /// Private Constructor.
        /// </summary>
        private TelbenoVcmConfiguration()
        {
        }

        /// <summary>
        /// Gets the Config file checkOver Timer.
        /// </summary>
        public event Action<object> VersionUpdateTimerChanged;

        /// <summary>
        /// Gets the Dialog Display checkOver Timer.
        /// </summary>
        public event Action<object> VersionDialogFrequencyChanged;


        /// <summary>
        /// Gets a value indicating whether ConfigLoaded.
        /// </summary>        
        public bool ConfigLoaded
        {
            get
            {
                return m_ConfigLoaded;
            }
        }

        /// <summary>
        /// Gets the version config document.
        /// </summary>
        /// <value>
        /// The version config document.
        /// </value>
        public XElement VersionUpdate
        {
            get
            {
                return m_VersionUpdate;
            }
        }


        /// <summary>
        /// Gets the version update Text.
        /// </summary>
        /// <value>
        /// The version update text
        /// </value>
        public XElement VersionUpdateData
        {
            get
            {
                return m_VersionUpdateData;
            }
        }

        /// <summary>
        /// Gets the configuration.
        /// </summary>        
        public XElement Configuration
        {
            get
            {
                return m_Configuration;
            }
        }

        /// <summary>
        /// Gets the DataStore.
        /// </summary>
        public XElement DataStore
        {
            get
            {
                return m_DataStore;
            }
        }

        /// <summary>
        /// Gets Branding DataStore.
        /// </summary>
        public XElement Branding
        {
            get
            {
                return m_Branding;
            }
        }

        /// <summary>
        /// Gets the VersionConfigDocument.
        /// </summary>
        public XDocument VersionConfigDocument
        {
            get
            {
                return m_VersionConfigDocument;
            }
        }


        /// <summary>
        /// Gets the config file checkOver Timer.
        /// </summary>
        public int VersionUpdateTimer
        {
            get
            {
                if (m_VersionUpdateTimer == 0)
                {
                    // A zero value, whether never loaded or parsed as 0, is reported as 180.
                    m_VersionUpdateTimer = 180; //Default in minutes
                }

                return m_VersionUpdateTimer;
            }
        }

        /// <summary>
        /// Gets the dialog Display checkOver Timer.
        /// </summary>
        public int DisplayDialogFrequency
        {
            get
            {
                if (m_DisplayDialogFrequency == 0)
                {
                    m_DisplayDialogFrequency = 180; //Default in minutes
                }

                return m_DisplayDialogFrequency;
            }
        }

        private bool _mandatoryDownload;

        /// <summary>
        /// Gets mandatory flag
        /// </summary>
        public bool MandatoryDownload { get { return _mandatoryDownload; } }

        /// <summary>
        /// Fetches the local dataStore from disk.
        /// </summary>
        public void LoadConfigFromDisk()
        {
            try
            {
                XDocument datastoreDoc = LoadConfigFile();
                this.m_DataStore = datastoreDoc.Root.XPathSelectElement("DataStore");
                this.m_Branding = datastoreDoc.Root.XPathSelectElement("Branding");
                // The loaded flag is set only after the DataStore element is selected; a failed
                // load leaves the previous state as it was.
                this.m_ConfigLoaded = true;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }


        public XDocument LoadConfigFile()
        {
            XDocument currentConfigFile = null;
            // The config path depends on the configuration singleton, so calling this method
            // builds that singleton if it does not yet exist.
            using (var reader = File.OpenRead(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Config.xml"))
            {
                currentConfigFile = XDocument.Load(reader);
            }
            return currentConfigFile;
        }
        /// <summary>
        /// Singleton instance of the <see cref="TelbenoVcmConfiguration" /> managed class which could control all the Word applications.
        /// </summary>
        private static TelbenoVcmConfiguration _current;
        private static readonly object _currentLock = new object();

        /// <summary>
        /// Gets the current TelbenoVcmConfiguration
        /// </summary>
        public static TelbenoVcmConfiguration Current
        {
            get
            {
                // Lazy creation under a lock, in the same way as the other configuration
                // singleton.
                lock (_currentLock)
                {
                    return _current ?? (_current = new TelbenoVcmConfiguration());
                }
            }
        }

        /// <summary>
        /// Reloads the config from string.
        /// </summary>
        /// <param name="configXml">The configuration XML.</param>
        public void LoadConfig(string configXml)
        {
            try
            {
                XElement mandatoryTTL = null;
                XElement frequency = null;
                XElement versionCheckManagement = null;
                VersionStatus updatestatus = VersionStatus.NoNewVersionAvailable;

                if (string.IsNullOrEmpty(configXml))
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                // The document is replaced before validation, so a rejected config still leaves
                // the new document and any partly assigned elements in place.
                m_VersionConfigDocument = XDocument.Parse(configXml);
                versionCheckManagement = m_VersionConfigDocument.XPathSelectElement("versionconfig");

                if (versionCheckManagement == null)
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                //Checks the Version Availability management records.
                m_VersionUpdate = versionCheckManagement.XPathSelectElement("versionupdate");

                if(m_VersionUpdate == null)
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                
                //Extract the status code from Config files to decide whether to show Mandatory outage/notification message or not.
                XAttribute statusCode = m_VersionUpdate.Attribute("status");
                
                // A missing status attribute keeps NoNewVersionAvailable, and so does an
                // unparseable one.
                if (statusCode != null && !Enum.TryParse(statusCode.Value, out updatestatus))
                {
                    updatestatus = VersionStatus.NoNewVersionAvailable;
                }
                

                mandatoryTTL = m_VersionUpdate.Element("versionstatusTTL");

                if (mandatoryTTL == null)
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                frequency = m_VersionUpdate.Element("frequency");

                if (frequency == null)
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                // Retrieves the Timer and fires an event.
                if (int.TryParse(mandatoryTTL.Value, out m_VersionUpdateTimer))
                {
                    if (VersionUpdateTimerChanged != null)
                    {
                        VersionUpdateTimerChanged(m_VersionUpdateTimer);
                    }
                }

                // Retrieves the Frequency timer and fires a new event
                if (int.TryParse(frequency.Value, out m_DisplayDialogFrequency))
                {
                    if (VersionDialogFrequencyChanged != null)
                    {
                        VersionDialogFrequencyChanged(m_DisplayDialogFrequency);
                    }
                }

                // Fetches the update message
                m_VersionUpdateData = versionCheckManagement.XPathSelectElement("versionupdatedata");

                if (m_VersionUpdateData == null)
                {
                    AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                    return;
                }

                m_Configuration = versionCheckManagement.XPathSelectElement("configuration");

                if (m_Configuration == null)
                {
                    // Only a mandatory-download status may come without a configuration element;
                    // the previous data store is then kept.
                    if ((updatestatus != VersionStatus.MandatoryDownload))
                    {
                        AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                        return;
                    }
                }
                else
                {
                    m_DataStore = m_Configuration.XPathSelectElement("DataStore");
                    m_Branding = m_Configuration.XPathSelectElement("Branding");

                    if (m_DataStore == null)
                    {
                        AddInTrace.WriteError(@"LoadConfig: New config is not loaded");
                        return;
                    }
                }                

                // ConfigLoaded is never reset, so a later rejected config leaves it true from an
                // earlier success.
                this.m_ConfigLoaded = true;
                AddInTrace.WriteInfo(@"LoadConfig: New config is loaded");
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }

        public void SetMandatoryFlag(bool isMandatory)
        {
            try
            {
                _mandatoryDownload = isMandatory;
            }
            catch(Exception ex)
            {
                AddInTrace.WriteException(ex);
            }
        }
   }
}
