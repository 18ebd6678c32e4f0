/*
 * Tests encryption, token storage, client-id and profile-file handling, SAML sign-in settings and
 * remember-me cookie lookup, working on files under the fixture's user folder. The stored client
 * id, auth key and user id are Encrypt output. The assertions compare the stored text against a
 * fresh Encrypt of the same plain text, which relies on equal input giving equal ciphertext.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Telbeno.Lmo.Common.Tests
{
    [Collection("Library")]
    public class CredentialTests
    {
        private readonly LibraryFixture _fixture;

        public CredentialTests(LibraryFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            // The ciphertext must differ from the input and decrypt back to it.
            string cipher = CommonFunctions.Encrypt("session-secret");

            Assert.NotEqual("session-secret", cipher);
            Assert.Equal("session-secret", CommonFunctions.Decrypt(cipher));
        }

        [Fact]
        public void DecryptOfTextThatIsNotCiphertextGivesNullAndClearsFipsCompliance()
        {
            // The flag is set to true first, so the test can see Decrypt clear it. Valid base64
            // that is not ciphertext gives null, while text that is not base64 at all throws
            // FormatException instead.
            CommonFunctions.IsFIPSCompliance = true;

            Assert.Null(CommonFunctions.Decrypt(Convert.ToBase64String(Encoding.ASCII.GetBytes("not a cipher 16b"))));
            Assert.False(CommonFunctions.IsFIPSCompliance);
            Assert.Throws<FormatException>(() => CommonFunctions.Decrypt("not base64!"));
        }

        [Fact]
        public void TokensAreSavedReadAndRemoved()
        {
            string tokensFile = Path.Combine(_fixture.UserFolder, "Tokens", "Tokens.xml");
            // Deleting the file lets the first SaveTokens start from nothing. That first call
            // returns true, and a save onto the existing file returns false, yet GetTokens still
            // sees the second call's values.
            File.Delete(tokensFile);
            string session = "<session><userPermIdUrn>urn:user:42</userPermIdUrn></session>";

            Assert.True(CommonFunctions.SaveTokens("app-token", session, "remember-me", "lna2-token"));
            Assert.False(CommonFunctions.SaveTokens("app-token-2", session, "remember-me-2"));

            // Elements 1 to 4 hold the application token, the session, the cookie passed in here
            // and the LMO version. Element 0 is a request carrying a feature id, and GetLPATokens
            // uses a different feature id.
            string[] tokens = CommonFunctions.GetTokens("cookie");
            Assert.Contains("<contextualFeaturePermID>1000516</contextualFeaturePermID>", tokens[0]);
            Assert.Equal(new[] { "app-token-2", session, "cookie", CommonFunctions.GetLmoVersion }, new[] { tokens[1], tokens[2], tokens[3], tokens[4] });
            Assert.Contains("<contextualFeaturePermID>1000522</contextualFeaturePermID>", CommonFunctions.GetLPATokens("cookie")[0]);
            Assert.Equal("remember-me-2", CommonFunctions.GetRmTokenFromTokensXml);
            Assert.Equal("lna2-token", CommonFunctions.GetLna2TokenFromTokensXml);
            // The user id is read from the userPermIdUrn element of the saved session text.
            Assert.Equal("urn:user:42", CommonFunctions.GetUserId());
            Assert.Equal(CommonFunctions.GetApplicationVersion().Substring(0, CommonFunctions.GetLmoVersion.Length), CommonFunctions.GetLmoVersion);

            // Passing true empties the remember-me, LNA2 and session entries but keeps the
            // application token.
            CommonFunctions.RemoveTokensFromTokensXml(true);

            XElement saved = XElement.Load(tokensFile);
            Assert.Equal(string.Empty, saved.Element("RMCookie").Value + saved.Element("LNA2Token").Value + saved.Element("SessionToken").Value);
            Assert.Equal("app-token-2", saved.Element("ApplicationToken").Value);
            Assert.Equal(string.Empty, CommonFunctions.GetRmTokenFromTokensXml);
        }

        [Fact]
        public void ClientIdIsDecryptedAndTheMissingEntriesAreAdded()
        {
            string clientFile = Path.Combine(_fixture.UserFolder, "ClientID.xml");
            // The client id is stored encrypted in a read-only file. Retrieval decrypts it, adds
            // the missing entries with the validation flag "False", and clears the read-only
            // attribute.
            new XElement("Root", new XElement("ClientID", new XAttribute("Value", CommonFunctions.Encrypt("client-7")))).Save(clientFile);
            File.SetAttributes(clientFile, FileAttributes.ReadOnly);

            Assert.Equal("client-7", CommonFunctions.RetrieveClientIdInfo());

            XElement saved = XElement.Load(clientFile);
            Assert.NotNull(saved.Element("DescPermId"));
            Assert.Equal("False", saved.Element("IsClientValidationFlag").Attribute("Value").Value);
            Assert.NotNull(saved.Element("ClientIdUrl"));
            Assert.Equal((FileAttributes)0, File.GetAttributes(clientFile) & FileAttributes.ReadOnly);
            Assert.Contains("<clientID>client-7</clientID>", CommonFunctions.GetLPATokens("cookie")[0]);
            File.Delete(clientFile);
        }

        [Fact]
        public void AuthKeyAndUserIdAreKeptEncryptedInTheProfileFile()
        {
            // The profile file has an AuthDetails section holding the encrypted auth key.
            File.WriteAllText(_fixture.AuthFile, "[AuthDetails]\nAuthKey=" + CommonFunctions.Encrypt("auth-key-1") + "\n");

            Assert.Equal("auth-key-1", CommonFunctions.ReadAuthKey());
            // An empty user id is refused.
            Assert.False(CommonFunctions.UpdateUserID(string.Empty));
            Assert.True(CommonFunctions.UpdateUserID("user-7"));
            Assert.Equal("user-7", CommonFunctions.ReadUserID());
            Assert.Contains("UserID=" + CommonFunctions.Encrypt("user-7"), File.ReadAllText(_fixture.AuthFile));

            byte[] body;
            string headers;
            // The body puts the report id before the dossier id, in the reverse of the argument
            // order. The headers carry the encrypted auth key.
            Assert.True(CommonFunctions.CompanyReportReq("dossier-1", "report-2", out body, out headers));
            Assert.Equal("report-2,dossier-1", Encoding.UTF8.GetString(body));
            Assert.Contains("AUTHKEY: " + CommonFunctions.Encrypt("auth-key-1"), headers);

            string modelId, modelPassword;
            CommonFunctions.ReadModelID(out modelId, out modelPassword);
            Assert.Equal("model", modelId);
            Assert.Equal("model-password", modelPassword);
        }

        [Fact]
        public void SamlSignInUsesTheAuthenticationFile()
        {
            Assert.True(CommonFunctions.IsSamlAuthFileFound);
            Assert.Equal("Firm Sign In", CommonFunctions.GetSamlSignInPageTitle);
            Assert.Equal(new Uri("https://signin.example.com/c/lme/signin.do?federationidp=firmidp&authtype=saml"),
                CommonFunctions.GetSamlAuthenticationUrl);

            // The advance link keeps the original path and query, then appends the federation id
            // and lnsi. With these flags the query also carries lna2.
            var url = new Uri(CommonFunctions.GetSAMLTelbenoAdvanceUrl(new Uri("https://research.example.com/doc?id=5"), true, false));
            Assert.Equal("/doc", url.AbsolutePath);
            Assert.StartsWith("?id=5&federationidp=firmidp&lnsi=", url.Query);
            Assert.Contains("&lna2=", url.Query);
        }

        [Fact]
        public void RememberMeCookieIsFoundByItsConfiguredName()
        {
            // Both cookies are held for the same host. The lookup picks the one named RM, and an
            // empty container gives an empty string.
            var cookies = new CookieContainer();
            cookies.Add(new Uri("https://signin.example.com/"), new Cookie("Other", "x"));
            cookies.Add(new Uri("https://signin.example.com/"), new Cookie("RM", "remember"));

            Assert.Equal("remember", CommonFunctions.GetRememberCookie(cookies));
            Assert.Equal("RM=remember", CommonFunctions.GetRMCookieWithName(cookies));
            Assert.Equal(string.Empty, CommonFunctions.GetRememberCookie(new CookieContainer()));
        }
    }
}
