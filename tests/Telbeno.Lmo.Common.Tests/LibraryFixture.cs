using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telbeno.Lmo.Common.Tests
{
    /// <summary>
    /// Every test shares the library's process-wide configuration, so all of them run in this one
    /// collection, after the fixture has laid out the files the configuration reads.
    /// </summary>
    [CollectionDefinition("Library")]
    public class LibraryCollection : ICollectionFixture<LibraryFixture>
    {
    }

    /// <summary>
    /// Points the user folder (ApplicationData) and Mono's machine registry at a new temporary
    /// folder, and writes the user-folder files and installer keys before the configuration is
    /// first read.
    /// </summary>
    public class LibraryFixture : IDisposable
    {
        public LibraryFixture()
        {
            Root = Path.Combine(Path.GetTempPath(), "telbeno-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            UserFolder = Path.Combine(Root, "config", "ZalsaRen", "LMOLA");
            AuthFile = Path.Combine(Root, "Auth.xml");
            Directory.CreateDirectory(UserFolder);

            File.WriteAllText(Path.Combine(UserFolder, "DataStore.xml"),
                "<DataStore>" +
                Item("BaseUrl", "https://service.example.com/") +
                Item("Shared", "from data store") +
                Item("LocalOnly", "local") +
                Item("TokensPath", "Tokens\\") +
                Item("TokensFileName", "Tokens.xml") +
                Item("DefaultClientID", "default-client") +
                Item("LMOAUTHXMLFILE", AuthFile) +
                Item("MODELID", "model") +
                Item("MODELPWD", "model-password") +
                Item("CookieDomainUrl", "https://signin.example.com/") +
                Item("LNRMCookieName", "RM") +
                Item("LMOLAServiceUrl", "https://signin.example.com") +
                Item("SignInSettings", "/c/lme/signin.do") +
                Item("LCADomainUrl", "https://lca.example.com") +
                Item("LcaShepardReportUrl", "/shepards") +
                "<MultipleNameValuePairItem Namespace='Telbeno.Lmo.Gadgets' Name='NameMapper'>" +
                "<ValueItem Key='Research' Value='Telbeno.Lmo.Gadgets.ResearchGadget' /></MultipleNameValuePairItem>" +
                "</DataStore>");
            File.WriteAllText(Path.Combine(UserFolder, "ConfigOverride.xml"),
                "<ConfigOverride><DataStore>" + Item("Shared", "from override") +
                Item("BaseUrl", "https://hub.example.com/") + "</DataStore></ConfigOverride>");
            File.WriteAllText(Path.Combine(UserFolder, "Config.xml"),
                "<Config><DataStore>" + Item("Shared", "from vcm") +
                "<SingleValueItem Name='VcmOnly' Value='from vcm' guid='0f8fad5b-d9cb-469f-a165-70867728950e' />" +
                "</DataStore><Branding>" + Item("BrandTitle", "Telbeno Research") + "</Branding>" +
                "<jurisdictions><jurisdiction id='1' title='All Jurisdictions' /></jurisdictions>" +
                "<jurisdiction><jurisdiction id='1' title='All Courts' />" +
                "<jurisdiction id='2' HeaderName='Federal' title='Federal Courts'>" +
                "<jurisdiction id='3' code='SC' title='Supreme Court'><jurisdiction id='4' code='SCO' title='Original' /></jurisdiction>" +
                "<jurisdiction id='5' code='CA' title='Courts of Appeals' /></jurisdiction>" +
                "<jurisdiction id='6' HeaderName='All States' title='State Courts'><jurisdiction id='7' code='AL' title='Alabama' /></jurisdiction>" +
                "</jurisdiction></Config>");
            File.WriteAllText(Path.Combine(UserFolder, "SamlAuthentication.xml"),
                "<Authentication><authtype value='saml' /><federationidp>firmidp</federationidp>" +
                "<signinpagetitle>Firm Sign In</signinpagetitle></Authentication>");

            // The per-user installer repair runs the machine key's script when the user key's
            // GUID differs; the script's path keeps the backslash the code splits it at.
            InstallerGuid = Guid.NewGuid().ToString();
            File.WriteAllText(Path.Combine(Root, "repair.sh"), "#!/bin/sh\ntouch repaired\n");
            Process.Start("chmod", "+x " + Path.Combine(Root, "repair.sh")).WaitForExit();
            using (RegistryKey machine = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ZalsaRen\\LMOLA"))
            {
                machine.SetValue("InstallerGUID", InstallerGuid);
                machine.SetValue("InstallerUserScript", Root + "\\repair.sh");
            }
        }

        /// <summary>
        /// Gets the temporary folder that holds everything the tests write.
        /// </summary>
        public string Root { get; private set; }

        /// <summary>
        /// Gets the user folder the configuration uses.
        /// </summary>
        public string UserFolder { get; private set; }

        /// <summary>
        /// Gets the profile file named by LMOAUTHXMLFILE.
        /// </summary>
        public string AuthFile { get; private set; }

        /// <summary>
        /// Gets the installer GUID of the machine key.
        /// </summary>
        public string InstallerGuid { get; private set; }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        private static string Item(string name, string value)
        {
            return string.Format("<SingleValueItem Name='{0}' Value='{1}' />", name, value);
        }
    }
}
