/*
 * Tests how the library serializes citation types, reads document data from an Atom feed, renders
 * citation-context markup and looks up signals. It also tests how the document model keeps
 * stories, citations and entities. The Feed constant is the shared input. Its first entry has no
 * overview paragraph and no content-component id, while its second entry has both. Lookups by id
 * can therefore be checked against both a hit and a miss.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LN.LMO.Shared.Contracts.Data;
using Xunit;

namespace Telbeno.Lmo.Common.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, not in parallel. That matters
    /// because the library's configuration and token files are shared, process-wide state.
    /// </summary>
    [Collection("Library")]
    public class CitationTests
    {
        /// <summary>
        /// The second entry's overview keeps its escaped ampersand when rendered, and its title is
        /// what the context markup shows for urn:doc:1.
        /// </summary>
        private const string Feed =
            "<feed xmlns='http://www.w3.org/2005/Atom'>" +
            "<entry><id>urn:doc:0</id><title>Other</title><summary><div><p>No overview</p></div></summary></entry>" +
            "<entry><id>urn:doc:1</id><contentcomponentid>cc-1</contentcomponentid><title>Smith v. Jones</title>" +
            "<summary><div><p class='citelistoverview'>Held that &amp; more</p></div></summary>" +
            "<linktemplate rel='alternate' href='https://research.example.com/document/urn:contentItem:1' /></entry>" +
            "</feed>";

        [Fact]
        public void DataContractsAndXmlTypesRoundTrip()
        {
            // InitOffsets runs before Offsets is used, and the round trip then reads the added
            // offset back through Offsets[0].
            var cite = new CitationBE { Name = "Smith v. Jones", Signal = 3 };
            cite.InitOffsets();
            cite.Offsets.Add(new Offset { Position = 4, Length = 10 });
            cite.MultiSignalList = new List<SignalListData> { new SignalListData { ShepardsSignal = 3, ShepardSignalReportUrl = "https://lca.example.com/report/3" } };

            // A data-contract round trip: the object is serialized as CitationBE and read back as
            // CitationBE. The name, the offset length and the nested signal link must all survive.
            var copy = (CitationBE)CommonFunctions.DataContractDeserializeObject(
                CommonFunctions.DataContractSerialize(typeof(CitationBE), cite), typeof(CitationBE));
            Assert.Equal("Smith v. Jones", copy.Name);
            Assert.Equal(10, copy.Offsets[0].Length);
            Assert.Equal("https://lca.example.com/report/3", copy.MultiSignalList[0].ShepardSignalReportUrl);

            // The XmlSerializer path is checked separately from the data-contract path. Start 2,
            // End 9 and the short text must come back unchanged.
            string xml = CommonFunctions.XmlSerialize(typeof(DTCitations), new DTCitations { Start = 2, End = 9, ShortText = "1 U.S. 1" });
            Assert.StartsWith("<?xml", xml);
            var dt = (DTCitations)CommonFunctions.DeserializeObject(xml, typeof(DTCitations));
            // Packing the three fields into object arrays checks all of them in one assertion,
            // with the integers boxed.
            Assert.Equal(new object[] { 2, 9, "1 U.S. 1" }, new object[] { dt.Start, dt.End, dt.ShortText });

            Assert.Equal("key-1", CommonFunctions.RequestHeader("AUTHKEY", "key-1")["AUTHKEY"]);
        }

        [Fact]
        public void DocumentDataIsReadFromTheAtomFeed()
        {
            // A hit returns four fields joined by '|': the id, the content-component id, the
            // title, and the alternate link cut off after its document segment. An id with no
            // entry gives an empty string, not null.
            Assert.Equal("urn:doc:1|cc-1|Smith v. Jones|https://research.example.com/document", CommonFunctions.GetDocumentData(Feed, "urn:doc:1"));
            Assert.Equal(string.Empty, CommonFunctions.GetDocumentData(Feed, "urn:doc:2"));
        }

        [Fact]
        public void CitationContextListsEachCitationWithItsSignals()
        {
            // The folder is read first because every icon source in the markup is this folder
            // followed by the icon's file name.
            string folder = TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoFolderPath;
            var citations = new List<CitationDetails>
            {
                new CitationDetails
                {
                    DisplayName = "Smith", DocumentId = "urn:doc:1", IdentityNumber = 1,
                    CitationUrl = new Uri("https://research.example.com/cite/1"), ShepardUrl = new Uri("https://lca.example.com/shepards/1"),
                    MultiSignalList = new List<SignalListData>
                    {
                        new SignalListData { ShepardsSignal = 1, ShepardSignalReportUrl = "https://lca.example.com/report/1" },
                        new SignalListData { ShepardsSignal = 5, ShepardSignalReportUrl = "https://lca.example.com/report/5" }
                    }
                },
                new CitationDetails
                {
                    DisplayName = "Doe v. Roe", DocumentId = "urn:doc:2", IdentityNumber = 2,
                    CitationUrl = new Uri("https://research.example.com/cite/2"), ShepardUrl = new Uri("https://lca.example.com/shepards/2"),
                    MultiSignalList = new List<SignalListData>()
                }
            };

            // With the arguments 1, 7, 3 and 0, each anchor id takes the form number:7:0:3.
            // Citation 1 becomes CitationContextNumber:1:7:0:3 and is anchored as selectedcite,
            // while citation 2 gets ...:2:7:0:3 and is anchored as cite.
            string html = CommonFunctions.GetCitationContextData(Feed, citations, 1, 7, 3, 0);

            Assert.StartsWith("<table width=\"90%\">", html);
            // Only signal 1 gets an icon link. Signal 5's report link is left out entirely, which
            // matches SignalList having no image for 5.
            Assert.Contains("<a href=\"https://lca.example.com/report/1\"><img src='" + folder + "IconSignalPositive.gif'", html);
            Assert.DoesNotContain("report/5", html);
            // The anchor text comes from the feed's title for the matching document id, not from
            // the citation's own DisplayName "Smith".
            Assert.Contains("<a name=selectedcite id=CitationContextNumber:1:7:0:3 href=https://research.example.com/cite/1>Smith v. Jones</a>", html);
            Assert.Contains("<td>Held that &amp; more</td>", html);
            // The second citation has no signals and no feed entry. Its row therefore starts with
            // an empty 20px cell, and it falls back to its DisplayName.
            Assert.Contains("<td style=\"width: 20px\"></td><td style=\"width: 30px\">2.</td><td><div><a name=cite id=CitationContextNumber:2:7:0:3 href=https://research.example.com/cite/2>Doe v. Roe</a>", html);

            // The trailing true switches to the mail layout. That layout has plain numbered cells,
            // the name spanning three columns, and a horizontal rule after the table.
            string mail = CommonFunctions.GetCitationContextData(Feed, citations, 1, 7, 3, 0, true);

            Assert.Contains("IconSignalPositive.gif' /></td><td>1.</td><td colspan='3'>Smith v. Jones</td>", mail);
            Assert.Contains("<td>2.</td><td colspan='3'>Doe v. Roe</td>", mail);
            Assert.EndsWith("</table><hr>", mail);
        }

        [Fact]
        public void SignalListGivesTitlesIconsAndPositiveSignals()
        {
            // Signal 13 has both a title and the alert icon. Signal 5 has no icon and 99 has no
            // title, and both misses give empty strings. Signal 8 counts as positive and 3 does
            // not.
            Assert.Equal("Negative treatment - statutes", SignalList.GetTitle(13));
            Assert.Equal("IconSignalAlert.png", SignalList.GetImageLocation(13));
            Assert.Equal(string.Empty, SignalList.GetImageLocation(5));
            Assert.Equal(string.Empty, SignalList.GetTitle(99));
            Assert.True(SignalList.IsSignalPositive(8));
            Assert.False(SignalList.IsSignalPositive(3));
        }

        [Fact]
        public void DocumentModelKeepsStoriesCitationsAndEntities()
        {
            // Init is called before any story is added.
            var document = new TelbenoDocument();
            document.Init();
            var header = new StoryType { Start = 0, End = 10 };
            var main = new StoryType { Start = 10, End = 50 };
            document.AddStoryType(header);
            document.AddStoryType(main);

            // Position 10 is both the header's End and the main story's Start, yet it belongs to
            // neither. A position on a shared boundary therefore finds no story.
            Assert.Same(header, document.GetStoryType(5));
            Assert.Same(main, document.GetStoryType(11));
            Assert.Null(document.GetStoryType(10));

            var context = new Context();
            // CitationCount is 0 before any collection is set. The collections are set before
            // AddCitation and AddEntity are called.
            Assert.Equal(0, context.CitationCount);
            context.SetCitationCollection(new Collection<ICitation>());
            context.AddCitation(new CitationBE());
            context.SetEntityCollection(new Collection<Entity>());
            context.AddEntity(new Entity { Display = "Acme Pty Ltd" });
            Assert.Equal(1, context.CitationCount);
            Assert.Single(context.Entities);

            // Setting StoryType to Header's integer value raises only HeaderStoryType among the
            // three flags.
            var analysis = new CitationAnalysis { StoryType = (int)LmoStoryType.Header };
            Assert.Equal(new[] { false, true, false }, new[] { analysis.BodyStoryType, analysis.HeaderStoryType, analysis.FooterStoryType });

            var navigator = new NavigatorReturnDtoEventArgs();
            navigator.Init();
            navigator.NavigationView.Add(analysis);
            // A second Init empties NavigationView, discarding the analysis added after the first
            // call.
            navigator.Init();
            Assert.Empty(navigator.NavigationView);
        }
    }
}
