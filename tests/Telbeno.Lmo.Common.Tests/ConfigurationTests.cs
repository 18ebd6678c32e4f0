/*
 * Tests the configuration singleton, the version-configuration store, and the jurisdiction and
 * resource readers, using the files and registry entries that LibraryFixture prepares. Values are
 * looked up in layers: the override file first, then the local data store, then the version store.
 * Each layer is checked with a key that exists only there. The tests that replace the version
 * store through LoadConfig call LoadConfigFromDisk to restore it, so later tests in the collection
 * see the store read from disk.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Telbeno.Lmo.Common.Tests
{
    [Collection("Library")]
    public class ConfigurationTests
    {
        /// <summary>
        /// The fixture supplies the user folder, the root folder and the installer GUID that the
        /// assertions compare against.
        /// </summary>
        private readonly LibraryFixture _fixture;

        public ConfigurationTests(LibraryFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void ConfigurationReadsTheAdaptationAndPreparesTheUserFolder()
        {
            TelbenoConfiguration config = TelbenoConfiguration.TelbenoConfigurationInstance;

            Assert.Equal(TelbenoAdaptation.US, config.Adaptation);
            Assert.Equal("LMOLA", config.ProductName);
            Assert.Equal("Telbeno® for Microsoft® Office", config.BrandName);
            Assert.Equal("1000516", config.FeatureId);
            // Reading the configuration leaves a Logs folder under the user folder.
            Assert.True(Directory.Exists(Path.Combine(_fixture.UserFolder, "Logs")));
            Assert.True(config.IsLmoHubConfigFilePresent);
            Assert.Equal("https://hub.example.com/", config.BaseUrl);
            Assert.Equal("Telbeno.Lmo.Gadgets.ResearchGadget", config.GetTypeName("Research"));
            Assert.Equal(string.Empty, config.GetTypeName("Unknown"));
            Assert.False(config.IsContractCompanionInstalled);
            Assert.Equal(1, config.WaitIconBitmap.Width);

            // The installer repair ran the script and recorded the machine's GUID for the user.
            Assert.True(File.Exists(Path.Combine(_fixture.Root, "repaired")));
            // The key is opened through the 32-bit registry view, so the value is read from the
            // view a 32-bit process writes to.
            using (RegistryKey user = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32)
                .OpenSubKey("SOFTWARE\\ZalsaRen\\LMOLA"))
            {
                Assert.Equal(_fixture.InstallerGuid, user.GetValue("InstallerGUID"));
            }
        }

        [Fact]
        public void GetSingleValueReadsTheOverrideThenTheDataStoreThenTheVcmStore()
        {
            TelbenoConfiguration config = TelbenoConfiguration.TelbenoConfigurationInstance;
            // Reloads the version store from disk first, so values left behind by a LoadConfig
            // call in another test cannot leak in.
            TelbenoVcmConfiguration.Current.LoadConfigFromDisk();

            // "Shared" exists in the override file, so it wins in both the plain lookup and the
            // hub lookup. "LocalOnly" comes from the data store, "VcmOnly" from the version store,
            // and an absent key gives an empty string.
            Assert.Equal("from override", config.GetSingleValue("Shared"));
            Assert.Equal("from override", config.GetSingleLmoHubValue("Shared"));
            Assert.Equal("local", config.GetSingleValue("LocalOnly"));
            Assert.Equal("from vcm", config.GetSingleValue("VcmOnly"));
            Assert.Equal(string.Empty, config.GetSingleValue("Missing"));
            // For VcmOnly the GUID lookup gives a different value than the plain lookup, while for
            // LocalOnly both lookups agree.
            Assert.Equal("0f8fad5b-d9cb-469f-a165-70867728950e", config.GetSingleValueGUID("VcmOnly"));
            Assert.Equal("local", config.GetSingleValueGUID("LocalOnly"));
            Assert.Equal("Telbeno Research", config.GetSingleBrandValue("BrandTitle"));
        }

        [Fact]
        public void LoadConfigRaisesTheTimerEventsAndTakesTheNewStores()
        {
            TelbenoVcmConfiguration vcm = TelbenoVcmConfiguration.Current;
            object timer = null, frequency = null;
            // The handlers store the event arguments as objects, so the later Equal checks compare
            // boxed integers.
            vcm.VersionUpdateTimerChanged += value => timer = value;
            vcm.VersionDialogFrequencyChanged += value => frequency = value;

            // The TTL of 60 drives the timer event and the frequency of 30 drives the frequency
            // event. The DataStore and Branding sections replace the stores that lookups read
            // from.
            vcm.LoadConfig(VersionConfig("<frequency>30</frequency>",
                "<DataStore><SingleValueItem Name='VcmOnly' Value='from update' /></DataStore>" +
                "<Branding><SingleValueItem Name='BrandTitle' Value='Updated Brand' /></Branding>"));
            vcm.SetMandatoryFlag(true);

            Assert.True(vcm.ConfigLoaded);
            Assert.Equal(60, timer);
            Assert.Equal(30, frequency);
            Assert.Equal(60, vcm.VersionUpdateTimer);
            Assert.True(vcm.MandatoryDownload);
            Assert.Equal("from update", TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("VcmOnly"));
            Assert.Equal("Updated Brand", TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleBrandValue("BrandTitle"));
            // Restores the store from disk so the updated values do not reach other tests.
            vcm.LoadConfigFromDisk();
        }

        [Fact]
        public void LoadConfigMissingARequiredElementKeepsTheStoreAndRaisesNoEvent()
        {
            TelbenoVcmConfiguration vcm = TelbenoVcmConfiguration.Current;
            vcm.LoadConfigFromDisk();
            var before = vcm.DataStore;
            int raised = 0;
            vcm.VersionUpdateTimerChanged += value => raised++;

            // Without a frequency element the load is refused, and a null document is refused as
            // well without throwing. In both cases the store instance stays the same and no timer
            // event is raised.
            vcm.LoadConfig(VersionConfig(string.Empty, "<DataStore />"));
            vcm.LoadConfig(null);

            Assert.Equal(0, raised);
            Assert.Same(before, vcm.DataStore);
        }

        [Fact]
        public void JurisdictionsLoadFromConfigXml()
        {
            // The plain collection has no federal branch. The data collection nests its federal
            // courts, and the second federal court has null rather than an empty list below it.
            Assert.Equal("All Jurisdictions", JurisdictionCollection.Jurisdictions.AllJurisdiction.Title);
            Assert.Null(JurisdictionCollection.Jurisdictions.Federal);

            JurisdictionDataCollection data = JurisdictionDataCollection.Jurisdictions;
            Assert.Equal("All Courts", data.AllJurisdiction.Title);
            Assert.Equal(new[] { "SC", "CA" }, new[] { data.Federal.Jurisdictions[0].Code, data.Federal.Jurisdictions[1].Code });
            Assert.Equal("SCO", data.Federal.Jurisdictions[0].Jurisdictions[0].Code);
            Assert.Null(data.Federal.Jurisdictions[1].Jurisdictions);
            Assert.Equal("All States", data.States.HeaderName);
            Assert.Equal("Alabama", data.States.Jurisdictions[0].Title);
        }

        [Fact]
        public void ConfigReaderReadsTheOverrideFileThenAppSettings()
        {
            // LocalOnly exists only in the data store, which GetConfigValue does not read, so the
            // lookup gives null.
            Assert.Equal("from override", CommonFunctions.GetConfigValue("Shared"));
            Assert.Null(CommonFunctions.GetConfigValue("LocalOnly"));
            Assert.Equal("ConfigOverride",
                CommonFunctions.LoadLmoHubFile(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath).Root.Name.LocalName);
        }

        [Fact]
        public void ResourcesHoldTheMessages()
        {
            // Resource texts are looked up by key, and an empty key gives an empty string.
            Assert.Equal("ZalsaRen®", CommonFunctions.GetFromResource("ZalsaRenCaption"));
            Assert.StartsWith("There is some serious error.", CommonFunctions.GetFromResource("FolderMissingMsg"));
            Assert.False(string.IsNullOrEmpty(CommonFunctions.GetFromResource("PdfActivateMsg")));
            Assert.Equal(string.Empty, CommonFunctions.GetFromResource(string.Empty));
        }

        /// <summary>
        /// Builds a version-configuration document with the TTL fixed at 60. The frequency text is
        /// inserted as it stands, so passing an empty string leaves out the required element.
        /// </summary>
        private static string VersionConfig(string frequency, string configuration)
        {
            return "<versionconfig><versionupdate status='NoNewVersionAvailable'>" +
                "<versionstatusTTL>60</versionstatusTTL>" + frequency + "</versionupdate>" +
                "<versionupdatedata>A new version is available.</versionupdatedata>" +
                "<configuration>" + configuration + "</configuration></versionconfig>";
        }
    }
}
