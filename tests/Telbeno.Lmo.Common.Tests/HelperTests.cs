/*
 * Tests the library's text, version and extension helpers, the empty-document check, the
 * registry-based browser and PDF converter checks, and the background-worker helper. The registry
 * and file values are written by each test just before the call that reads them. The threading
 * test sets the shared UI context and resets it to null at its end.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using Xunit;

namespace Telbeno.Lmo.Common.Tests
{
    [Collection("Library")]
    public class HelperTests
    {
        private readonly LibraryFixture _fixture;

        public HelperTests(LibraryFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TextHelpersConvertAndCorrectText()
        {
            // 1994 splits into M (1000), CM (900), XC (90) and IV (4), which gives MCMXCIV.
            Assert.Equal("MCMXCIV", CommonFunctions.ArabicToRoman(1994));
            // ConvertToXml escapes the ampersand and both kinds of quote and drops CR, LF and tab.
            // ConvertToRemovedXml drops CR and LF but keeps the tab.
            Assert.Equal("a &amp; &apos;b&apos;&quot;c&quot;", CommonFunctions.ConvertToXml("a & 'b'\r\n\"c\"\t"));
            Assert.Equal("x\ty", CommonFunctions.ConvertToRemovedXml("x\r\n\ty"));
            // CorrectString unescapes entities and collapses the no-break space, newline and space
            // into one space. CorrectMarkUp keeps the double space.
            Assert.Equal("a & 'b' c", CommonFunctions.CorrectString("a &amp; &apos;b&apos;\u00A0\n c"));
            Assert.Equal("a & \"b\"  c", CommonFunctions.CorrectMarkUp("a &amp; &quot;b&quot;  c"));
            // Only the major and minor parts of the version are kept.
            Assert.Equal("16.0", CommonFunctions.OutlookVersion("16.0.4266.1001"));
            Assert.Equal("1.0.0.0", CommonFunctions.GetApplicationVersion());
            Assert.Equal(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "TempPdfFiles", CommonFunctions.GetTempPdfLocation());
            // "debug" maps to Information, and an unknown level throws a plain Exception.
            Assert.Equal(SourceLevels.Information, CommonFunctions.ParseSourceLevel("debug"));

            string file = Path.Combine(_fixture.Root, "mail.html");
            // The text is written followed by a newline.
            CommonFunctions.LoadDataToFile(file, "<p>cite</p>");
            Assert.Equal("<p>cite</p>" + Environment.NewLine, File.ReadAllText(file));
        }

        [Fact]
        public void ParseSourceLevelRejectsAnUnknownLevel()
        {
            Assert.Throws<Exception>(() => CommonFunctions.ParseSourceLevel("loud"));
        }

        [Fact]
        public void DocumentIsEmptyOnlyWhenEveryParagraphIsBlank()
        {
            // A document counts as empty only when every paragraph holds nothing but whitespace. A
            // null document also counts as empty.
            Assert.True(CommonFunctions.IsDocumentEmtpy(new TextDocument("\r", "  \t\r")));
            Assert.False(CommonFunctions.IsDocumentEmtpy(new TextDocument("\r", "Smith v. Jones\r")));
            Assert.True(CommonFunctions.IsDocumentEmtpy(null));
        }

        [Fact]
        public void LatestBrowserIsFoundFromTheRegistryVersion()
        {
            // A 9.x Version alone fails the check, and adding an 11.x svcVersion makes it pass.
            using (RegistryKey browser = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Internet Explorer"))
            {
                browser.SetValue("Version", "9.11.9600.18124");
                Assert.False(CommonFunctions.IsLatestIEBrowserInstalled());
                browser.SetValue("svcVersion", "11.0.9600.18124");
                Assert.True(CommonFunctions.IsLatestIEBrowserInstalled());
            }
        }

        [Fact]
        public void ExtensionsCompareMergeEncodeAndMatch()
        {
            // The comparison ignores element names, attribute-value case and extra attributes on
            // the other element. Text is trimmed and compared without regard to case, and null
            // gives false.
            Assert.True(XElement.Parse("<a id='X' />").CompareXElement(XElement.Parse("<b id='x' extra='1' />")));
            Assert.False(XElement.Parse("<a id='X' />").CompareXElement(XElement.Parse("<b />")));
            Assert.True(XElement.Parse("<a> Text </a>").CompareXElement(XElement.Parse("<b>text</b>")));
            Assert.False(XElement.Parse("<a>one</a>").CompareXElement(null));
            // With true, spaces become '+'. A null collection gives an empty string.
            Assert.Equal("a b,c", new Collection<string> { "a b", "c" }.MergeString(','));
            Assert.Equal("a+b;c", new Collection<string> { "a b", "c" }.MergeString(';', true));
            Assert.Equal(string.Empty, ((Collection<string>)null).MergeString(','));
            // Encode percent-encodes the text, and a whitespace-only input gives an empty string.
            Assert.Equal("a%26b", "a&b".Encode());
            Assert.Equal(string.Empty, " ".Encode());
            // A link with a scheme anywhere in the text counts as a URI. A bare host does not, and
            // null is false.
            Assert.True("see https://example.com/doc".IsUri());
            Assert.False("example.com".IsUri());
            Assert.False(((string)null).IsUri());
        }

        [Fact]
        public void ExtensionFunctionsParseWithDefaults()
        {
            // On invalid input each parser falls back to a default. ToUInt gives 0 for a negative
            // number, ToInt gives int.MinValue, and ToEnum matches without regard to case and
            // gives the default for an unknown name. ToBool reads "yes" as true and "Off" as
            // false.
            Assert.Equal(42u, "42".ToUInt());
            Assert.Equal(0u, "-1".ToUInt());
            Assert.Equal(-7, "-7".ToInt());
            Assert.Equal(int.MinValue, "abc".ToInt());
            Assert.Equal(new[] { false, false, false, true, true }, new[] { "Off".ToBool(), "false".ToBool(), " ".ToBool(), "yes".ToBool(), "True".ToBool() });
            Assert.Equal(TelbenoAdaptation.NZ, "nz".ToEnum<TelbenoAdaptation>());
            Assert.Equal(default(TelbenoAdaptation), "unknown".ToEnum<TelbenoAdaptation>());
            Assert.True("Federal Courts".Contains("COURTS", StringComparison.OrdinalIgnoreCase));
            Assert.False(((string)null).Contains("a", StringComparison.Ordinal));
        }

        [Fact]
        public void PdfConverterIsActivatedWithTheEncodedDateAndMessage()
        {
            // The folder ends in '/' and is recorded as the converter's install location, where
            // Activate writes its argument file.
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            using (RegistryKey converter = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ZalsaRen\\PDFConverter\\"))
            {
                converter.SetValue("InstallLocation", folder);
            }

            Assert.True(PDFManager.IsPdfConverterInstalled());
            Assert.Equal(folder, PDFManager.InstallLocation);

            PDFManager.Activate();

            string[] arguments = File.ReadAllLines(folder + "NPDFAssist.args");
            Assert.Equal("/Activate", arguments[0]);
            // The second argument is base64 text of the date one month ahead followed by the
            // resource message.
            Assert.Equal(DateTime.Now.AddMonths(1).ToString("MM/dd/yy", CultureInfo.CurrentCulture) + " " + CommonFunctions.GetFromResource("PdfActivateMsg"),
                PDFManager.DecodeFrom64(arguments[1]));
            Assert.Equal("local", PDFManager.GetSingleValueGUIDFromConfigXML("LocalOnly"));
            // Input that is not base64 gives null instead of throwing.
            Assert.Null(PDFManager.DecodeFrom64("not base64!"));
        }

        [Fact]
        public void BackgroundWorkerIsReplacedOnTheUiContext()
        {
            // A plain SynchronizationContext serves as the UI context, and a separate thread calls
            // the helper.
            var ui = new SynchronizationContext();
            UIThreadSynchronization.Context = ui;
            BackgroundWorker worker = null, first = null;
            SynchronizationContext current = null;

            var thread = new Thread(() =>
            {
                AsyncUtilities.CreateNewBackgroundWorker(ref worker);
                first = worker;
                // The second call replaces the worker and leaves the UI context current on that
                // thread.
                AsyncUtilities.CreateNewBackgroundWorker(ref worker);
                current = SynchronizationContext.Current;
            });
            thread.Start();
            thread.Join();

            Assert.Same(ui, current);
            Assert.NotSame(first, worker);
            Assert.True(worker.WorkerSupportsCancellation);
            // Clearing sets the referenced variable to null.
            AsyncUtilities.ClearBackgroundWorker(ref worker);
            Assert.Null(worker);
            // Resets the shared context so no other test inherits it.
            UIThreadSynchronization.Context = null;
        }
    }
}
