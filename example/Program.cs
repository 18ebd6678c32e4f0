/*
 * Runs the library from a console the way the add-in does. It writes a settings file into the
 * user's application-data folder, then reads the configuration singleton, then saves and reads
 * back tokens. Last, it builds citation records, prints their context markup and prints the title
 * of each signal. The settings file has to be written before the configuration instance is first
 * touched, so the file write comes first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LN.LMO.Shared.Contracts.Data;
using Telbeno.Lmo.Common;

namespace Telbeno.Lmo.Common.Example
{
    /// <summary>
    /// Calls the library the way the add-in does: configuration, tokens and citation context.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The configuration reads DataStore.xml from the user folder of the US adaptation's
            // product once, when it is first used, so the settings are written before that.
            string userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalsaRen", "LMOLA");
            // CreateDirectory does nothing when the folder already exists, so repeated runs get
            // past this line. WriteAllText then replaces any settings file left by an earlier run.
            Directory.CreateDirectory(userFolder);
            File.WriteAllText(Path.Combine(userFolder, "DataStore.xml"),
                "<DataStore>" +
                "<SingleValueItem Name='BaseUrl' Value='https://service.example.com/' />" +
                "<SingleValueItem Name='TokensPath' Value='Tokens\\' />" +
                "<SingleValueItem Name='TokensFileName' Value='Tokens.xml' />" +
                "<SingleValueItem Name='DefaultClientID' Value='example-client' />" +
                "</DataStore>");

            // This is the first access of the singleton, so it happens after the settings file is
            // in place.
            TelbenoConfiguration config = TelbenoConfiguration.TelbenoConfigurationInstance;
            Console.WriteLine("Product: " + config.ProductName);
            Console.WriteLine("Brand: " + config.BrandName);
            Console.WriteLine("BaseUrl: " + config.GetSingleValue("BaseUrl"));

            CommonFunctions.SaveTokens("application-token", "session-token", "remember-me");
            // The result is read by position. Element 0 is the request token, and elements 1 and 2
            // give back the application and session tokens saved just above.
            string[] tokens = CommonFunctions.GetTokens("cookie");
            Console.WriteLine("Request token: " + tokens[0]);
            Console.WriteLine("Application token: " + tokens[1] + ", session token: " + tokens[2]);
            // GetRmTokenFromTokensXml is a property, not a method. It yields the remember-me value
            // passed to SaveTokens.
            Console.WriteLine("Remember-me token: " + CommonFunctions.GetRmTokenFromTokensXml);

            var citations = new List<CitationDetails>
            {
                Citation(1, "Smith v. Jones", 1, 7),
                Citation(2, "Doe v. Roe", 3)
            };
            Console.WriteLine("Citation context:");
            // The story type is passed as its integer value. Main is the enum's first member, so
            // it is 0.
            Console.WriteLine(CommonFunctions.GetCitationContextData(null, citations, 1, 1, 0, (int)LmoStoryType.Main));
            foreach (CitationDetails citation in citations)
            {
                // MultiSignalList is never null here, because Citation always assigns a list, even
                // when it is empty.
                foreach (SignalListData signal in citation.MultiSignalList)
                {
                    Console.WriteLine(citation.DisplayName + ": " + SignalList.GetTitle(signal.ShepardsSignal));
                }
            }
        }

        /// <summary>
        /// Derives every id and link of a citation from its number. Each signal argument becomes
        /// one SignalListData. For example, number 2 with signal 3 gives DocumentId "urn:doc:2" and
        /// a report link ending in "/2/3".
        /// </summary>
        private static CitationDetails Citation(int number, string name, params int[] signals)
        {
            var citation = new CitationDetails
            {
                DisplayName = name,
                DocumentId = "urn:doc:" + number,
                IdentityNumber = number,
                CitationUrl = new Uri("https://research.example.com/cite/" + number),
                ShepardUrl = new Uri("https://research.example.com/shepards/" + number),
                MultiSignalList = new List<SignalListData>()
            };
            // When no signal arguments are passed, the params array is empty, so the citation
            // keeps an empty list rather than null.
            foreach (int signal in signals)
            {
                citation.MultiSignalList.Add(new SignalListData
                {
                    ShepardsSignal = signal,
                    ShepardSignalReportUrl = "https://research.example.com/report/" + number + "/" + signal
                });
            }

            return citation;
        }
    }
}
