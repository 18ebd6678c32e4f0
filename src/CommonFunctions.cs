/*
 * Static helpers shared across the add-in, in several groups: XML and data-contract serialization,
 * AES string protection, token file storage, sign-in URL building, citation HTML and small text
 * and version utilities. Encrypt and Decrypt sit under most persisted secrets: the auth key, user
 * id, client id, description permission id, remember-me cookie and LNA2 token are stored as base64
 * ciphertext and decrypted on read. The tokens XML file is written by SaveTokens, cleared by
 * RemoveTokensFromTokensXml, and read by GetTokens, GetUserId and the cookie and LNA2 token
 * getters. RetrieveClientIdInfo fills the shared descPermId field that the request-token builders
 * read afterwards. The SAML members share one lazily loaded authentication document.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using LN.LMO.Shared.Contracts;
using LN.LMO.Shared.Contracts.Data;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Globalization;
using System.Resources;
using System.Windows.Threading;
using System.Threading.Tasks;
using Telbeno.Lmo.Logger;
using System.Web;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Function to be used commo for entire project
    /// </summary>
    public static class CommonFunctions
    {
        public static int UpgradeType = 0;
        /// <summary>
        /// Holds the decrypted description permission id that RetrieveClientIdInfo reads from
        /// ClientID.xml. GetTokens and GetLPATokens place it in the billBackString attribute and
        /// replace an empty value with the literal text "null". The field keeps its value between
        /// calls, so it always reflects the last RetrieveClientIdInfo run.
        /// </summary>
        private static string descPermId;
        public static bool IsPrefernceClickLogin = false;
        /// <summary>
        /// Starts true and is set to false by Decrypt whenever decryption raises a
        /// CryptographicException; nothing in this class sets it back to true.
        /// </summary>
        public static bool IsFIPSCompliance = true;
        /// <summary>
        /// Authentication settings document shared by GetSAMLTelbenoAdvanceUrl,
        /// GetSamlSignInPageTitle and GetSamlAuthenticationUrl. Whichever runs first loads it, and
        /// once it is non-null it is never reloaded, so later changes to the file on disk are not
        /// picked up by these members.
        /// </summary>
        private static XDocument samlAuthDocument = null;

        #region RTF Functions
        #region Get Document Values
        /// <summary>
        /// Gets the document values from document atom feed
        /// </summary>
        /// <param name="responseXml">Response xml of document atom eed</param>
        /// <param name="documentId">document id for which we need to get value</param>
        /// <returns>Return an array of document atom values</returns>
        public static string GetDocumentData(string responseXml, string documentId)
        {
            // Stays empty unless an entry with the requested id yields all four values; a match
            // produces "id|contentcomponentid|title|href", for example "D1|C7|My Title|base/path".
            string TableRowString = string.Empty;

            try
            {
                // Null or empty XML returns the empty string without parsing. The feed namespace
                // is taken from the root's first attribute, so the root must declare its xmlns
                // first; entry elements are then looked up in that namespace.
                if (!string.IsNullOrEmpty(responseXml))
                {
                    //Parsing the ResponseXML
                    XDocument XMLDoc = XDocument.Parse(responseXml);

                    // Get the namespace from XMLDoc
                    string NameSpace = XMLDoc.Root.FirstAttribute.Value;

                    //Get the list of Entry tags in the XML
                    List<XElement> XMLDocList = new List<XElement>(XMLDoc.Descendants(XName.Get("entry", NameSpace)));

                    //Traverse through the list and check for the Entry tags to get the value
                    foreach (XElement Entry in XMLDocList)
                    {
                        // These four values are reset for every entry, so values from different
                        // entries are never combined into one row.
                        string OID = string.Empty;
                        string CCID = string.Empty;
                        string DocTitle = string.Empty;
                        string ObjURI = string.Empty;

                        //Get the list of tags inside the entry tag
                        List<XElement> EntryList = new List<XElement>(Entry.Descendants());
                        // Every descendant of the entry is scanned, at any depth and in any
                        // namespace, because the tags are compared by local name only.
                        foreach (XElement EntryTag in EntryList)
                        {
                            if (EntryTag.Name.LocalName.Equals("id")) //for id tag
                            {
                                OID = EntryTag.Value;
                            }
                            else if (EntryTag.Name.LocalName.Equals("contentcomponentid")) //for contentcordid tag
                            {
                                CCID = EntryTag.Value;
                            }
                            else if (EntryTag.Name.LocalName.Equals("title")) //for title tag
                            {
                                DocTitle = EntryTag.Value;
                            }
                            else if (EntryTag.Name.LocalName.Equals("linktemplate") && EntryTag.Attribute(XName.Get("rel")) != null && EntryTag.Attribute(XName.Get("rel")).Value.Equals("alternate"))  //for linktemplate tag
                            {
                                // Only a linktemplate whose rel attribute is exactly "alternate"
                                // supplies the URI, and such an element must also carry an href
                                // attribute.
                                ObjURI = EntryTag.Attribute("href").Value;
                                //if Uri contains urn:contentItem:
                                if (ObjURI.Contains("urn:contentItem:"))
                                {
                                    int strPosition = ObjURI.IndexOf("urn:contentItem:", StringComparison.CurrentCultureIgnoreCase);
                                    // The cut stops one character before the marker, so a trailing
                                    // separator is dropped too: "a/b/urn:contentItem:1" finds the
                                    // marker at index 4 and keeps Substring(0, 3), giving "a/b".
                                    // An href that begins with the marker gives index 0 and a
                                    // length of -1, which Substring rejects.
                                    ObjURI = ObjURI.Substring(0, strPosition - 1);
                                }
                            }
                            // The test runs after each tag, so the row is built as soon as the
                            // last of the four values arrives, and the break then stops the scan
                            // of that entry. The outer loop goes on, so a later entry with the
                            // same id would replace the row. The id comparison is ordinal and
                            // case-sensitive, and a null or empty documentId never matches.
                            if (!string.IsNullOrEmpty(OID) && !string.IsNullOrEmpty(CCID) && !string.IsNullOrEmpty(DocTitle) && !string.IsNullOrEmpty(ObjURI) && !string.IsNullOrEmpty(documentId) && documentId.Equals(OID))
                            {
                                TableRowString = OID + "|" + CCID + "|" + DocTitle + "|" + ObjURI;
                                //Break after having document atom values
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return TableRowString;
        }
        #endregion Get Document Values
        /// <summary>
        /// A null document counts as empty. Otherwise the document is non-empty as soon as one
        /// paragraph holds a non-whitespace character.
        /// </summary>
        public static bool IsDocumentEmtpy(Microsoft.Office.Interop.Word._Document doc)
        {
            if (doc != null)
            {
                foreach (Microsoft.Office.Interop.Word.Paragraph p in doc.Paragraphs)
                {
                    // Word paragraph text ends with the paragraph mark, which is whitespace, so
                    // blank paragraphs do not count as content. The first paragraph with real text
                    // returns false at once.
                    if (!string.IsNullOrWhiteSpace(p.Range.Text) && p.Range.Text.Trim().Length > 0)
                        return false;
                }
            }
            return true;
        }
        #endregion RTF Functions
        #region Application Version

        /// <summary>
        /// Gets the application version number
        /// </summary>
        /// <returns>Returns the application version number as string</returns>
        public static string GetApplicationVersion()
        {
            try
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Application Version

        #region Get TempPdfPath

        /// <summary>
        /// Gets the temp path for storing PDF(taking print preview screenshots)
        /// </summary>
        /// <returns>Returns the temp path for storing PDF</returns>
        public static string GetTempPdfLocation()
        {
            // The default is the user folder path with "TempPdfFiles" appended directly, with no
            // separator inserted, so the user folder path must already end in one.
            string defaultTempPdfPath = TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + @"TempPdfFiles";
            try
            {
                // A non-blank TempPdfFilesPath configuration value replaces the default completely
                // instead of being combined with the user folder.
                string xmlTempPdfPath = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TempPdfFilesPath");
                if (!string.IsNullOrWhiteSpace(xmlTempPdfPath))
                {
                    defaultTempPdfPath = xmlTempPdfPath;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return defaultTempPdfPath;
        }

        #endregion Get TempPdfPath

        #region Outlook Version
        /// <summary>
        /// Gets the OutLook version number
        /// </summary>
        /// <param name="appVersion">The version number of Outlook</param>
        /// <returns>The application version number</returns>
        public static string OutlookVersion(string appVersion)
        {
            try
            {
                // Keeps everything up to the first period plus one more character, for example
                // "16.0.4266.1001" gives "16.0". With no period IndexOf returns -1 and only the
                // first character is kept. Input such as "16." is too short for the requested
                // length and makes Substring throw.
                int positionFirstPeriod = appVersion.IndexOf('.');
                appVersion = appVersion.Substring(0, positionFirstPeriod + 2);
                return appVersion;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Outlook Version

        #region WebServices

        /// <summary>
        /// Serializes the Inputstream
        /// </summary>
        /// <param name="inputType">The Input Type</param>
        /// <param name="inputData">The Input data to be serialized</param>
        /// <returns>Serialized string</returns>
        public static string XmlSerialize(Type inputType, object inputData)
        {
            //Take a variable for serialize data
            MemoryStream serializeStmTemp = null;
            // Serializes through XmlSerializer into a memory stream written as UTF-8, then turns
            // the bytes back into a string.
            string serializedData;
            try
            {
                //Take an instance of Memory stream
                serializeStmTemp = new MemoryStream();
                //Xmlsrialize the stream
                XmlSerializer serializer = new XmlSerializer(inputType);

                //Encode the stream in UTF8 format
                using (XmlTextWriter textWriter = new XmlTextWriter(serializeStmTemp, System.Text.Encoding.UTF8))
                {
                    serializer.Serialize(textWriter, inputData);

                    // UTF-8 as used here writes a byte-order mark, which decodes to a leading
                    // non-'<' character. Dropping one leading character whenever the text does not
                    // start with '<' leaves the XML declaration first.
                    serializedData = System.Text.Encoding.UTF8.GetString(serializeStmTemp.ToArray());
                    //to remove question mark characted in place of UTF-8
                    if ((serializedData.Length > 0) && (serializedData[0] != '<'))
                    {
                        serializedData = serializedData.Substring(1, serializedData.Length - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The memory stream is created outside the using block, so it is released here
                // whether or not serialization succeeded.
                if (serializeStmTemp != null)
                {
                    serializeStmTemp.Close();
                    serializeStmTemp.Dispose();
                }
            }

            return serializedData;
        }

        /// <summary>
        /// Serializes the Inputstream with DataContractSerializer usage
        /// </summary>
        /// <param name="inputType">The Input Type</param>
        /// <param name="inputData">The Input data to be serialized</param>
        /// <returns>Serialized string</returns>
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex")]
        public static string DataContractSerialize(Type inputType, object inputData)
        {
            // DataContractSerializer writes the XML to the stream as UTF-8, and the bytes are
            // decoded back to a string before the stream is disposed.
            string serializedData;
            try
            {

                DataContractSerializer serializer = new DataContractSerializer(inputType);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    serializer.WriteObject(memoryStream, inputData);
                    serializedData = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return serializedData;

        }

        /// <summary>
        /// Deserialize the Response Stream of REST API 
        /// </summary>
        /// <param name="xml">The Input XML</param>
        /// <param name="inputType">The Input Type</param>
        /// <returns>Object of the Serialized XML</returns>
        public static object DeserializeObject(string xml, Type inputType)
        {
            // The XML root must match what XmlSerializer expects for inputType, otherwise
            // Deserialize throws an InvalidOperationException, which is rethrown. The caller casts
            // the returned object.
            object returnObject;
            //Serialize to Object
            try
            {
                //XMl shrializer
                XmlSerializer serializer = new XmlSerializer(inputType);

                //encode the XML
                using (StringReader textReader = new StringReader(xml))
                using (XmlTextReader xmlReader = new XmlTextReader(textReader))
                {
                    // With no resolver, DTD and external entity references in the response are not
                    // fetched from disk or the network while reading.
                    xmlReader.XmlResolver = null;
                    returnObject = serializer.Deserialize(xmlReader);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnObject;

        }

        /// <summary>
        /// To Convert the serialized using data contract serialize
        /// </summary>
        /// <param name="xml">serialized xml</param>
        /// <param name="inputType">input type</param>
        /// <returns>Object of the serialized xml</returns>
        public static object DataContractDeserializeObject(string xml, Type inputType)
        {
            // Counterpart of DataContractSerialize: the XML must use the data contract name and
            // namespace of inputType, or ReadObject throws.
            object returnObject;

            try
            {
                DataContractSerializer serializer = new DataContractSerializer(inputType);
                using (StringReader textReader = new StringReader(xml))
                using (XmlTextReader xmlReader = new XmlTextReader(textReader))
                {
                    // As in DeserializeObject, a null resolver stops external references from
                    // being resolved while the data contract is read.
                    xmlReader.XmlResolver = null;
                    returnObject = serializer.ReadObject(xmlReader);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnObject;
        }

        /// <summary>
        /// To Set Request Header
        /// </summary>
        /// <param name="headerText">header</param>
        /// <param name="headerValue">header value</param>
        /// <returns>resposne</returns>
        public static WebHeaderCollection RequestHeader(string headerText, string headerValue)
        {
            // Returns a new collection holding one header. WebHeaderCollection.Add rejects names
            // or values with invalid characters by throwing an ArgumentException.
            WebHeaderCollection requestHeader = new WebHeaderCollection();
            try
            {
                requestHeader.Add(headerText, headerValue);
                return requestHeader;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion WebServices

        #region Get Authentication and ModelID

        /// <summary>
        /// Reads the Authentication Key from .xml file
        /// </summary>
        /// <returns>Returns the Authentication Key</returns>
        public static string ReadAuthKey()
        {
            // Reads AuthDetails/AuthKey from the XML file named by the LMOAUTHXMLFILE setting and
            // decrypts it. A missing or empty value is returned as it is.
            string authKey = string.Empty;
            try
            {
                //Reading from the .xml file
                XmlFile xmlRead = new XmlFile(TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LMOAUTHXMLFILE"));
                authKey = xmlRead.XmlReadValue("AuthDetails", "AuthKey");
                if (!string.IsNullOrEmpty(authKey))
                {
                    // Decrypt handles its own CryptographicException and returns null, so an
                    // undecryptable key comes back as null. This method's crypto handler only sees
                    // such exceptions when they come from outside Decrypt.
                    authKey = CommonFunctions.Decrypt(authKey);
                }
            }
            catch (System.Security.Cryptography.CryptographicException cree)
            {
                AddInTrace.WriteException(cree);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return authKey;
        }

        public static void ReadModelID(out string modelID, out string modelPwd)
        {
            try
            {
                // Both values come straight from configuration with no decryption, unlike the auth
                // key and user id.
                modelID = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("MODELID");
                modelPwd = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("MODELPWD");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Get Authentication and ModelID

        #region Update/Get User ID

        /// <summary>
        /// Update the UserID in the .xml file
        /// </summary>
        /// <param name="userID">UserID to be updated in the .xml file</param>
        /// <returns>Returns true if updated</returns>
        public static bool UpdateUserID(string userID)
        {

            // A null or empty id leaves the file untouched and returns false. Otherwise the id is
            // encrypted and written under UserDetails/UserID, and the method returns true.
            bool retValue = false;
            try
            {
                if (!string.IsNullOrEmpty(userID))
                {
                    //Updating in the .xml file
                    userID = CommonFunctions.Encrypt(userID);
                    XmlFile xmlWrite = new XmlFile(TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LMOAUTHXMLFILE"));
                    xmlWrite.XmlWriteValue("UserDetails", "UserID", userID);
                    retValue = true;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the UserID from .xml file
        /// </summary>
        /// <returns>Returns the UserID</returns>
        public static string ReadUserID()
        {
            // Inverse of UpdateUserID: an empty stored value is returned unchanged, and a stored
            // value is decrypted. Decrypt gives null when decryption fails.
            try
            {
                //Reading from the .xml file
                XmlFile xmlRead = new XmlFile(TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LMOAUTHXMLFILE"));
                string userID = xmlRead.XmlReadValue("UserDetails", "UserID");
                if (!string.IsNullOrEmpty(userID))
                {
                    userID = CommonFunctions.Decrypt(userID);
                }
                return userID;
            }
            catch (System.Security.Cryptography.CryptographicException cree)
            {
                AddInTrace.WriteException(cree);
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Update/Get User ID

        #region Email String Formatting

        /// <summary>
        /// Loads String to the given file
        /// </summary>
        /// <param name="filePath">File path, to which the string need to written</param>
        /// <param name="data">String which need to be written to file</param>
        public static void LoadDataToFile(string filePath, string data)
        {
            try
            {
                // StreamWriter with a path overwrites any existing file, and WriteLine appends a
                // line break after the data.
                using (StreamWriter outputFile = new StreamWriter(filePath))
                {
                    outputFile.WriteLine(data);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Email String Formatting

        #region Company Report Req (App10807 NEMO User is redirected to WS login(App700) - Request for Company Report)
        /// <summary>
        ///  App10807: NEMO User is redirected to WS login(App700) -Request for Company Report
        /// </summary>
        /// <param name="dossierID"></param>
        /// <param name="reportID"></param>
        /// <param name="postData"></param>
        /// <param name="additionalHeaders"></param>
        /// <returns></returns>

        public static bool CompanyReportReq(string dossierID, string reportID, out byte[] postData, out string additionalHeaders)
        {

            try
            {
                // ReadAuthKey returns the decrypted key, or null or empty when none is stored; in
                // that case the AUTHKEY header below ends up with no value.
                string authKey = ReadAuthKey();

                if (!string.IsNullOrEmpty(authKey))
                {
                    // Encrypt uses the same key and IV on every call, so re-encrypting the
                    // decrypted key reproduces the base64 form kept in the auth file.
                    authKey = CommonFunctions.Encrypt(authKey);
                }

              
                // The body is the two ids joined by a comma with the report id first, for example
                // reportID "R1" and dossierID "D9" give "R1,D9".
                string body = reportID + ',' + dossierID;
                postData = Encoding.UTF8.GetBytes(body);
                // Each header ends with a newline, giving one Content-Type line and one AUTHKEY
                // line for the caller to send with the POST body.
                additionalHeaders = "Content-Type: application/x-www-form-urlencoded" + Environment.NewLine + "AUTHKEY: " + authKey + Environment.NewLine;
                
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion Company Report Req(App10807 NEMO User is redirected to WS login(App700) - Request for Company Report)

        #region Encrypt/Decrypt String

        /// <summary>
        /// Encrypts the given plaintext
        /// </summary>
        /// <param name="textToEncrypt">Plaintext to encrypt</param>
        /// <returns>Returns the encrypted text</returns>
        public static string Encrypt(string textToEncrypt)
        {
            // Encrypts with AES using the provider defaults (CBC with PKCS7 padding) and a key and
            // IV built from UTF-8 text, then base64-encodes the result. For example, a
            // five-character ASCII string becomes 5 bytes, is padded to one 16-byte block and
            // encodes to 24 base64 characters.
            string encryptedText;
            MemoryStream AesStream = null;
            CryptoStream encryptorStream = null;
            StreamWriter encoder = null;
            try
            {
                //Get an instance of AESCryptoServiceProvider
                using (AesCryptoServiceProvider AesProviderKeyIV = new AesCryptoServiceProvider())
                {
                    AesProviderKeyIV.IV = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER-IV16");
                    AesProviderKeyIV.Key = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER-KEY-32-CHARACTERS-00");

                    // The first provider only carries the key and IV, which are copied into this
                    // second provider that builds the encryptor.
                    using (AesCryptoServiceProvider AesProvider = new AesCryptoServiceProvider())
                    {
                        //Used for encryption
                        AesProvider.IV = AesProviderKeyIV.IV;
                        AesProvider.Key = AesProviderKeyIV.Key;
                        System.Security.Cryptography.ICryptoTransform objtransform = AesProvider.CreateEncryptor(AesProvider.Key, AesProvider.IV);
                        AesStream = new System.IO.MemoryStream();
                        encryptorStream = new System.Security.Cryptography.CryptoStream(AesStream, objtransform, System.Security.Cryptography.CryptoStreamMode.Write);
                        using (encoder = new System.IO.StreamWriter(encryptorStream))
                        {
                            // From here on the StreamWriter owns the crypto stream. Clearing the
                            // local stops the finally block from disposing it a second time.
                            encryptorStream = null;
                            encoder.Write(textToEncrypt);
                        }
                        // Disposing the writer flushes the crypto stream, which writes the final
                        // padded block. ToArray still works on the closed memory stream, so
                        // reading it after the using block captures the complete ciphertext.
                        encryptedText = System.Convert.ToBase64String(AesStream.ToArray());

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // After a success the crypto stream reference is already null, so only the memory
                // stream is disposed here; after an early failure whichever object was created is
                // released.
                if (AesStream != null)
                    AesStream.Dispose();
                if (encryptorStream != null)
                    encryptorStream.Dispose();
            }
            return encryptedText;
        }

        /// <summary>
        /// Decrypts the given ciphertext
        /// </summary>
        /// <param name="textToDecrypt">Text to decrypt</param>
        /// <returns>Returns the decrypted text</returns>
        public static string Decrypt(string textToDecrypt)
        {
            // Decrypts text produced by Encrypt with the same fixed key and IV and returns the
            // UTF-8 plaintext.
            string decryptedText = null;
            MemoryStream AesStream = null;
            CryptoStream decryptorStream = null;
            StreamReader decoder = null;
            try
            {
                //Get an instance of AESCryptoServiceProvider
                using (AesCryptoServiceProvider AesProviderKeyIV = new AesCryptoServiceProvider())
                {
                    AesProviderKeyIV.IV = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER-IV16");
                    AesProviderKeyIV.Key = UTF8Encoding.UTF8.GetBytes("PLACEHOLDER-KEY-32-CHARACTERS-00");

                    //Gets the text to Decrypt in bytes
                    byte[] cipherTextBytes = System.Convert.FromBase64String(textToDecrypt);
                    // FromBase64String throws a FormatException for input that is not base64. That
                    // exception is not a CryptographicException, so it reaches the general handler
                    // and is rethrown.
                    using (AesCryptoServiceProvider AesProvider = new AesCryptoServiceProvider())
                    {
                        //Used for Decryption
                        AesProvider.IV = AesProviderKeyIV.IV;
                        AesProvider.Key = AesProviderKeyIV.Key;
                        System.Security.Cryptography.ICryptoTransform objtransform = AesProvider.CreateDecryptor(AesProvider.Key, AesProvider.IV);
                        AesStream = new System.IO.MemoryStream(cipherTextBytes);
                        decryptorStream = new System.Security.Cryptography.CryptoStream(AesStream, objtransform, System.Security.Cryptography.CryptoStreamMode.Read);
                        // The crypto stream now owns the memory stream, and disposing the reader
                        // below closes both. Clearing the locals stops the finally block from
                        // disposing them again.
                        AesStream = null;
                        using (decoder = new System.IO.StreamReader(decryptorStream))
                        {
                            decryptorStream = null;
                            decryptedText = decoder.ReadToEnd();
                        }
                    }
                }
            }
            catch (CryptographicException)
            {
                //Added the fix for OCL3/FCL8 systems for calling secure operations in non-FIPS compliant OS
                IsFIPSCompliance = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (AesStream != null)
                    AesStream.Dispose();
                if (decryptorStream != null)
                    decryptorStream.Dispose();
            }
            // Returns null when a CryptographicException was caught, for example on wrong padding,
            // so callers get null rather than an exception for corrupted ciphertext.
            return decryptedText;
        }

        //Extension method to wait for a task with message pumping
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        public static void WaitWithPumping(this Task task)
        {
            // Blocks the caller until the task finishes while the dispatcher keeps processing
            // messages in a nested frame, so it must run on a thread that has a dispatcher.
            if (task == null) throw new ArgumentNullException();
            var nestedFrame = new DispatcherFrame();
            // The continuation ends the nested frame once the task completes in any state, whether
            // it ran to completion, faulted or was cancelled.
            task.ContinueWith(_ => nestedFrame.Continue = false);
            // PushFrame returns only after Continue is set to false.
            Dispatcher.PushFrame(nestedFrame);
            // The task is already complete at this point, so Wait does not block; it rethrows a
            // fault or cancellation wrapped in an AggregateException.
            task.Wait();
        }
        #endregion Encrypt/Decrypt String

        #region Get Resource
        /// <summary>
        /// Created on the first GetFromResource call and reused afterwards.
        /// </summary>
        private static ResourceManager _resource = null;
        public static string GetFromResource(string searchKey)
        {
            if (!String.IsNullOrEmpty(searchKey))
            {
                // The manager is built on first use from the resources embedded in this assembly.
                if (_resource == null)
                {
                    _resource = new ResourceManager("Telbeno.Lmo.Common.Properties.Resources", typeof(Telbeno.Lmo.Common.CommonFunctions).Assembly);
                }

                // ResourceManager.GetString returns null for a key that is not in the resources,
                // so callers can get null, while an empty key gives the empty string.
                return _resource.GetString(searchKey);
            }
            return string.Empty;
        }

        #endregion Get Resource

        #region ArabicToRoman
        //for conversion of arabic to roman in heading
        public static string ArabicToRoman(int number)

        {

            // Greedy conversion that takes the largest value that fits at each step. It relies on
            // the pairs being visited in the listed order, largest first, and on the subtractive
            // pairs such as 900 and 4 sitting between the plain numerals. Zero or a negative
            // number gives an empty string.
            var result = new StringBuilder();



            foreach (var pair in new Dictionary<int, string>

{

{1000, "M"},

{900, "CM"},

{500, "D"},

{400, "CD"},

{100, "C"},

{90, "XC"},

{50, "L"},

{40, "XL"},

{10, "X"},

{9, "IX"},

{5, "V"},

{4, "IV"},

{1, "I"},

})

{

// For example, 1994 appends M (994 left), CM (94), XC (4) and IV, giving "MCMXCIV".
while (number >= pair.Key)

{

result.Append(pair.Value);

number -= pair.Key;

}

}



            return result.ToString();




        }
        #endregion ArabicToRoman
        #region ConvertToXml
        /// <summary>
        ///  To convet the xml strings with & < 
        /// </summary>
        /// <param name="inputXml"></param>
        /// <returns></returns>

        public static string ConvertToXml(string inputXml)
        {

            // Whitespace-only or null input is returned unchanged.
            if (!string.IsNullOrWhiteSpace(inputXml))
            {
                string pattern = "";

                // '&' is escaped first so the '&' inside the &apos; and &quot; entities added next
                // is not escaped again. The literal three-character text backslash-0-9 is removed.
                // For example Tom's "A&B" becomes Tom&apos;s &quot;A&amp;B&quot;; '<' and '>' are
                // left as they are.
                inputXml = inputXml.Replace("&", "&amp;").Replace("'", "&apos;").Replace("\"", "&quot;").Replace("\\09", string.Empty);
                // Every line break form (CRLF, lone CR, LF) and every tab is removed without
                // putting a space in its place, so words on either side run together.
                inputXml = System.Text.RegularExpressions.Regex.Replace(inputXml, @"\r\n?|\n|\t", string.Empty);
                inputXml = Regex.Replace(inputXml, pattern, string.Empty);
            }

            return inputXml;
        }

        #endregion ConvertToXml
        #region ConvertToRemoveXml
        /// <summary>
        ///  To convet the xml removed strings with & < 
        /// </summary>
        /// <param name="inputXml"></param>
        /// <returns></returns>

        public static string ConvertToRemovedXml(string inputXml)
        {

            // Same escaping as ConvertToXml, except that tabs are kept and only line breaks are
            // removed.
            if (!string.IsNullOrWhiteSpace(inputXml))
            {
                string pattern = "";

                inputXml = inputXml.Replace("&", "&amp;").Replace("'", "&apos;").Replace("\"", "&quot;").Replace("\\09", string.Empty);
                inputXml = System.Text.RegularExpressions.Regex.Replace(inputXml, @"\r\n?|\n", string.Empty);
                inputXml = Regex.Replace(inputXml, pattern, string.Empty);
            }

            return inputXml;
        }

        #endregion ConvertToRemoveXml

        #region CorrectString
        /// <summary>
        /// To correct the string serialzed xml )
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>

        public static string CorrectString(string inputString)
        {

            // Roughly reverses the escaping of ConvertToXml and then normalizes whitespace. Null
            // or whitespace-only input is returned unchanged.
            if (!string.IsNullOrWhiteSpace(inputString))
            {
                inputString = inputString.Replace("&amp;", "&").Replace("&apos;", "'").Replace("&quot;", "\"");
                inputString = Regex.Replace(inputString, @"\u00A0", " ");
                inputString = Regex.Replace(inputString, @"\s+", " ");
            }

            return inputString;
        }
        /// <summary>
        /// To correct the string markup in html content
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>

        public static string CorrectMarkUp(string inputString)
        {

            // Undoes only the three entity escapes and leaves whitespace untouched, so line breaks
            // in the markup survive.
            if (!string.IsNullOrWhiteSpace(inputString))
            {
              
                inputString = inputString.Replace("&amp;", "&").Replace("&apos;", "'").Replace("&quot;", "\"");
              
            }

            return inputString;
        }

        #endregion CorrectString
        #region Update_2013Changes
        /// <summary>
        /// Gets LPA upgrade tokens
        /// </summary>
        /// <param name="rememberMeCookie">rememberMeCookie</param>
        /// <returns>token values in required xml format</returns>
        public static string[] GetLPATokens(string rememberMeCookie)
        {

            /*
            Where returned strings in order:

            requestTokenXML
            applicationToken
            sessionToken
            msoid
            rCookie
            */

            string[] tokenDetail = new string[5];

            // Takes the array from GetTokens, so slots 1 to 4 hold the application token, session
            // token, the given cookie and the version string, or stay null when the tokens file is
            // missing.
            try
            {
                tokenDetail = CommonFunctions.GetTokens(rememberMeCookie);
                //Getting Client ID
                string clientID = CommonFunctions.RetrieveClientIdInfo();
                // RetrieveClientIdInfo returns an empty string when ClientID.xml is missing or
                // unreadable, and the DefaultClientID setting is used in that case.
                if (string.IsNullOrEmpty(clientID))
                {
                    clientID = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("DefaultClientID");
                }
                // RetrieveClientIdInfo also refreshes descPermId, so the check here sees the value
                // it just read.
                if (string.IsNullOrEmpty(descPermId))
                {
                    descPermId = "null";
                }

                // Slot 0 is always rebuilt with a fresh transaction GUID. Unlike GetTokens, the
                // contextual feature id here is a fixed literal rather than the configured
                // FeatureId, and the client id appears both as clientID and as the billBackString
                // text.
                tokenDetail[0] = "<rt:requestToken xmlns:rt=\"http://services.zalsaren.com/xmlschema/request-token/1\"><transactionID>" + Guid.NewGuid() + string.Format("</transactionID><sequence>1</sequence><featurePermID></featurePermID><clientID>{0}</clientID><cpmFeatureCode></cpmFeatureCode><billBackString descriptionPermId=\"{1}\">{2}</billBackString><contextualFeaturePermID>{3}</contextualFeaturePermID></rt:requestToken>", clientID, descPermId, clientID, "1000522");

            }
            catch (Exception)
            {
                throw;
            }

            return tokenDetail;
        }

        public static bool IsLatestIEBrowserInstalled()
        {
            // True when any of four Internet Explorer version values in the machine registry has a
            // major version of 11 or more. Any exception is logged and gives false.
            bool isLatestIE = false;
            try
            {
                string major64VersionKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer";
                string[] versionKeys = { "svcVersion", "svcUpdateVersion", "Version", "W2kVersion" };
                int maxVersionReadFromReg = 0;
                foreach (string keyName in versionKeys)
                {
                    // Registry.GetValue returns the "0" default when the value name is missing and
                    // null when the key itself is missing; Convert.ToString turns null into an
                    // empty string that fails to parse and is skipped.
                    string value = Convert.ToString(Microsoft.Win32.Registry.GetValue(major64VersionKey, keyName, "0"));
                    // Only the part before the first period is kept, so "11.0.9600" gives 11 and
                    // "9.11.9600" gives 9.
                    int dot = value.IndexOf('.');
                    if (dot > 0)
                    {
                        value = value.Substring(0, dot);
                    }


                    int valAsInt = 0;
                    if (Int32.TryParse(value, out valAsInt))
                    {
                        maxVersionReadFromReg = Math.Max(maxVersionReadFromReg, valAsInt);
                    }

                }
                // The highest major version across all four values decides the result.
                if (maxVersionReadFromReg >= 11)
                {
                    isLatestIE = true;
                }

            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return false;
            }
            return isLatestIE;
        }

        /// <summary>
        /// To get the SAML based lexisadvance URL for atom feed document  
        /// </summary>
        /// <param name="telbenoUrl">feed  lexisuriTemplateBin</param>
        /// <param name="viewInBrowser"></param>
        /// <returns> url</returns>
        public static string GetSAMLTelbenoAdvanceUrl(Uri telbenoUrl, bool viewInBrowser, bool TelbenoAdvanceClick)
        {
            // Starts from the document URL, or an empty string when it is null, and rewrites it
            // with settings from the authentication document. If neither SamlAuthentication.xml
            // nor Authentication.xml exists, XDocument.Load throws on the first call.
            string url = string.Empty;
            if (telbenoUrl != null)
            {
                url = telbenoUrl.AbsoluteUri;
            }

            string federationidp = string.Empty;
            string authSettingsUrl = string.Empty;
            string identityprofileid = string.Empty;
            string authtype = string.Empty;
            {
                // SamlAuthentication.xml is preferred; Authentication.xml is tried only when it is
                // absent.
                if (samlAuthDocument == null)
                {
                    if (System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml"))
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml");
                    }
                    else
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Authentication.xml");
                    }
                }
                if (samlAuthDocument != null)
                {
                    // All descendants are scanned and no loop breaks early, so when an element
                    // name repeats, its last occurrence wins. Element names are compared without
                    // regard to case.
                    foreach (XElement ele in samlAuthDocument.Descendants())
                    {
                        if (ele.Name.LocalName.Equals("federationidp", StringComparison.OrdinalIgnoreCase))
                        {
                            federationidp = ele.Value;
                        }
                        if (ele.Name.LocalName.Equals("authurl", StringComparison.OrdinalIgnoreCase))
                        {
                            authSettingsUrl = ele.Value;
                        }
                        if (ele.Name.LocalName.Equals("identityprofileid", StringComparison.OrdinalIgnoreCase))
                        {
                            identityprofileid = ele.Value;
                        }
                        if (ele.Name.LocalName.Equals("authtype", StringComparison.OrdinalIgnoreCase))
                        {
                            // An authtype element must carry a value attribute; without one the
                            // Attribute call returns null and reading its Value throws.
                            authtype = ele.Attribute("value").Value;
                        }
                    }
                }
                // A non-blank authurl takes priority, and the document URL replaces {0} in it, for
                // example "{0}&x=1" becomes the URL followed by "&x=1". The federation and
                // identity settings are then ignored.
                if (!string.IsNullOrWhiteSpace(authSettingsUrl) && telbenoUrl != null)
                {
                    url = string.Format(authSettingsUrl, telbenoUrl.AbsoluteUri);
                }
                else if (telbenoUrl != null && !string.IsNullOrWhiteSpace(telbenoUrl.AbsoluteUri))
                {
                    // Without authurl the query is changed only when a federation or identity
                    // profile id is configured; otherwise the plain absolute URL is returned.
                    if (!string.IsNullOrWhiteSpace(federationidp) || !string.IsNullOrWhiteSpace(identityprofileid))
                    {
                        UriBuilder uriBuilder = new UriBuilder(telbenoUrl);
                        NameValueCollection query = System.Web.HttpUtility.ParseQueryString(uriBuilder.Query);
                        // A federationidp is added only when the auth type is saml and an
                        // identityprofileid only when it is mip, compared without regard to case;
                        // an id paired with a different type adds nothing.
                        if (!string.IsNullOrWhiteSpace(federationidp) && authtype.Equals("saml", StringComparison.OrdinalIgnoreCase))
                        {
                            query["federationidp"] = federationidp;
                        }
                        else if (!string.IsNullOrWhiteSpace(identityprofileid) && authtype.Equals("mip", StringComparison.OrdinalIgnoreCase))
                        {
                            query["identityprofileid"] = identityprofileid;
                        }
                        //If this dont have <authurl> entry then
                        // If launching in browser or TelbenoAdvanceClick true - then dont pass the following two query strings
                        if (!((viewInBrowser || TelbenoAdvanceClick) && authtype != "saml"))
                        {
                            // The session GUID and LNA2 token are added unless a browser launch or
                            // advance click is requested with an auth type other than exactly
                            // lower-case "saml". With neither flag set they are always added.
                            // GetLna2TokenFromTokensXml reads the tokens file on every call.
                            query["lnsi"] = Guid.NewGuid().ToString();
                            query["lna2"] = CommonFunctions.GetLna2TokenFromTokensXml;
                        }
                        // The collection from ParseQueryString URL-encodes names and values when
                        // turned into text, and UriBuilder puts the '?' in front.
                        uriBuilder.Query = query.ToString();
                        url = uriBuilder.ToString();
                    }
                }
            }

            return url;
        }

        public static string GetSamlSignInPageTitle
        {
            get
            {
                // Returns the text of the first signinpagetitle element, or an empty string when
                // there is none or no authentication file exists.
                string signInPageTitle = string.Empty;
                // Unlike the URL members, this getter loads only a file that exists. When neither
                // file is found the cached document stays null and the next call checks again.
                if (samlAuthDocument == null)
                {
                    if (System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml"))
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml");
                    }
                    else if(System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Authentication.xml"))
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Authentication.xml");
                    }
                }
                if (samlAuthDocument != null)
                {
                    foreach (XElement ele in samlAuthDocument.Descendants())
                    {
                        if (ele.Name.LocalName.Equals("signinpagetitle", StringComparison.OrdinalIgnoreCase))
                        {
                            signInPageTitle = ele.Value;
                            break;
                        }
                    }
                }
                return signInPageTitle;
            }
        }

        public static bool IsSamlAuthFileFound
        {
            // True when either authentication file is in the user folder; the contents are not
            // checked.
            get
            {
                //New SAML file introduced as SamlAuthentication.xml - now CL is shipping this file undre User folder.
                if (System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml")
                     || System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Authentication.xml"))
                {
                    return true;
                }
                return false;
            }
        }

        public static Uri GetSamlAuthenticationUrl
        {
            get
            {
                // The base URL is the service URL with the sign-in settings path appended
                // directly, so any separator must come from the configured values.
                string serviceUrl = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LMOLAServiceUrl");
                string serviceNetworkUrl = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("SignInSettings");
                string lexisadvanceurl = serviceUrl + serviceNetworkUrl; // lexisurl /c/lme/lexisadvance.do means /c/lme/ so need not append again.
                string federationidp = string.Empty;
                string authSettingsUrl = string.Empty;
                string identityprofileid = string.Empty;
                string authtype = string.Empty;
                // Like GetSAMLTelbenoAdvanceUrl, this loads Authentication.xml without checking
                // for it and throws when neither file exists.
                if (samlAuthDocument == null)
                {
                    if (System.IO.File.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml"))
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "SamlAuthentication.xml");
                    }
                    else
                    {
                        samlAuthDocument = XDocument.Load(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + "Authentication.xml");
                    }
                }
                if (samlAuthDocument != null)
                {
                    foreach (XElement ele in samlAuthDocument.Descendants())
                    {
                        if (ele.Name.LocalName.Equals("authtype", StringComparison.OrdinalIgnoreCase))
                        {
                            authtype = ele.Attribute("value").Value;
                        }
                        if (ele.Name.LocalName.Equals("federationidp", StringComparison.OrdinalIgnoreCase))
                        {
                            federationidp = ele.Value;
                        }
                        if (ele.Name.LocalName.Equals("authurl", StringComparison.OrdinalIgnoreCase))
                        {
                            authSettingsUrl = ele.Value;
                        }
                        if (ele.Name.LocalName.Equals("identityprofileid", StringComparison.OrdinalIgnoreCase))
                        {
                            identityprofileid = ele.Value;
                        }
                    }
                }
                // The order of preference differs from GetSAMLTelbenoAdvanceUrl: federation with
                // saml comes first, then identity profile with mip, then authurl. The auth type
                // comparisons here are case-sensitive. For a base B, federationidp F and authtype
                // saml, the result is B?federationidp=F&authtype=saml, with the values not
                // URL-encoded.
                if (!string.IsNullOrWhiteSpace(federationidp) && authtype.Equals("saml"))
                {
                    lexisadvanceurl += '?' + "federationidp" + '=' + federationidp + '&' + "authtype" + '=' + authtype;
                }
                else if (!string.IsNullOrWhiteSpace(identityprofileid) && authtype.Equals("mip"))
                {
                    lexisadvanceurl += '?' + "identityprofileid" + '=' + identityprofileid + '&' + "authtype" + '=' + authtype;
                }
                else if (!string.IsNullOrWhiteSpace(authSettingsUrl))
                {
                    lexisadvanceurl += '?' + "authtype" + '=' + authtype;
                    // The base URL with its authtype query replaces {0} in authurl; with no match
                    // at all the base URL is used as it is.
                    lexisadvanceurl = string.Format(authSettingsUrl, lexisadvanceurl);
                }


                // The Uri constructor throws when the assembled text is not a valid absolute URI.
                return new Uri(lexisadvanceurl);
            }
        }

        #endregion Update_2013Changes

        /// <summary>
        /// Saves the tokens to the tokens xml file
        /// </summary>
        /// <param name="applicationToken">application token</param>
        /// <param name="sessionToken">session token</param>
        /// <param name="rememberMeCookie">remember me cookie</param>
        /// <param name="lna2Token">LNA2 token</param>
        /// <returns>Returns true if the tokens file was created</returns>
        public static bool SaveTokens(string applicationToken, string sessionToken, string rememberMeCookie = null, string lna2Token = null)
        {
            // Returns true only when the tokens file is created by this call. Updating an existing
            // file saves the changes but leaves the result false.
            bool saveToken = false;
            try
            {

                string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
                string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");
                XmlDocument xmlDoc = new XmlDocument();
                string strFilePath = CommonFunctions.GetFilePath(dirName);
                // An existing file must already have ApplicationToken and SessionToken under its
                // root, or SelectSingleNode returns null and the assignment throws.
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    xmlDoc.Load(strFilePath + file_name);
                    // Application and session tokens are stored as plain text, while the
                    // remember-me cookie and the LNA2 token are stored encrypted.
                    xmlDoc.DocumentElement.SelectSingleNode("ApplicationToken").InnerText = applicationToken;
                    xmlDoc.DocumentElement.SelectSingleNode("SessionToken").InnerText = sessionToken;
                    // App10222: LCA Log In Link Message Added - Request - Inserting the Node if the for LCA new token
                    XmlNode existingNode = xmlDoc.DocumentElement.SelectSingleNode("RMCookie");
                    if (existingNode == null)
                    {
                        existingNode = xmlDoc.CreateElement("RMCookie");
                        xmlDoc.DocumentElement.AppendChild(existingNode);
                    }
                    // A blank cookie or LNA2 token leaves the stored value alone, so passing null
                    // updates only the two main tokens. A missing RMCookie node is still created,
                    // but empty.
                    if (!string.IsNullOrWhiteSpace(rememberMeCookie))
                    {
                        existingNode.InnerText = CommonFunctions.Encrypt(rememberMeCookie);
                    }

                    if (!string.IsNullOrWhiteSpace(lna2Token))
                    {
                        XmlNode existingLna2TokenNode = xmlDoc.DocumentElement.SelectSingleNode("LNA2Token");
                        if (existingLna2TokenNode == null)
                        {
                            existingLna2TokenNode = xmlDoc.CreateElement("LNA2Token");
                            xmlDoc.DocumentElement.AppendChild(existingLna2TokenNode);
                        }
                        existingLna2TokenNode.InnerText = CommonFunctions.Encrypt(lna2Token);
                    }

                    // End  App10222: LCA Log In Link Message Added - Request
                    xmlDoc.Save(strFilePath + file_name);
                }
                // After the update branch the file exists, so this block runs only when the file
                // was missing at the start.
                if (!System.IO.File.Exists(strFilePath + file_name))
                {
                    // The file is created and its handle closed right away so that Save can open
                    // the path afterwards; the document then gets a declaration and a Tokens root.
                    System.IO.File.Create(strFilePath + file_name).Close();
                    XmlNode xmldeclaraion = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                    xmlDoc.AppendChild(xmldeclaraion);
                    XmlElement rootNode = xmlDoc.CreateElement("Tokens");
                    xmlDoc.AppendChild(rootNode);

                    XmlElement AppToken = xmlDoc.CreateElement("ApplicationToken");
                    AppToken.InnerText = applicationToken;
                    rootNode.AppendChild(AppToken);

                    XmlElement SessToken = xmlDoc.CreateElement("SessionToken");
                    SessToken.InnerText = sessionToken;
                    rootNode.AppendChild(SessToken);
                    // App10222: LCA Log In Link Message Added - Request
                    XmlNode rememberMe = xmlDoc.CreateElement("RMCookie");

                    if (!string.IsNullOrWhiteSpace(rememberMeCookie))
                    {
                        rememberMe.InnerText = CommonFunctions.Encrypt(rememberMeCookie);
                    }
                    rootNode.AppendChild(rememberMe);
                    // Inserting new node for LNA2 token
                    if (!string.IsNullOrWhiteSpace(lna2Token))
                    {
                        XmlNode lna2TokenNode = xmlDoc.CreateElement("LNA2Token");
                        lna2TokenNode.InnerText = Encrypt(lna2Token);
                        rootNode.AppendChild(lna2TokenNode);
                    }
                    // End App10222: LCA Log In Link Message Added - Request

                    xmlDoc.Save(strFilePath + file_name);
                    saveToken = true;
                }
                // The created file always has an RMCookie element, possibly empty, but an
                // LNA2Token element only when a token was passed.
                return saveToken;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        #region Get Tokens

        public static string GetRmTokenFromTokensXml
        {
            get
            {
                // Returns the decrypted remember-me cookie, or an empty string when the file, the
                // node or its text is missing. Decrypt returns null when decryption fails.
                string rCookie = string.Empty;
                string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
                string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");
                XmlDocument xmlDoc = new XmlDocument();
                string strFilePath = CommonFunctions.GetFilePath(dirName);
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    xmlDoc.Load(strFilePath + file_name);
                    if (xmlDoc.DocumentElement.SelectSingleNode("RMCookie") != null)
                    {
                        rCookie = xmlDoc.DocumentElement.SelectSingleNode("RMCookie").InnerText;
                        if (!string.IsNullOrWhiteSpace(rCookie))
                        {
                            // Whitespace around the stored text is trimmed before decrypting,
                            // because FromBase64String rejects text it cannot decode.
                            rCookie = CommonFunctions.Decrypt(rCookie.Trim());
                        }
                    }
                }
                return rCookie;
            }
        }

        public static string GetLna2TokenFromTokensXml
        {
            get
            {
                // Same lookup as the remember-me cookie, but for the LNA2Token node. The file is
                // read from disk on every access, and a failed decryption gives null.
                string lna2Token = string.Empty;
                string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
                string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");
                XmlDocument xmlDoc = new XmlDocument();
                string strFilePath = CommonFunctions.GetFilePath(dirName);
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    xmlDoc.Load(strFilePath + file_name);
                    if (xmlDoc.DocumentElement.SelectSingleNode("LNA2Token") != null)
                    {
                        lna2Token = xmlDoc.DocumentElement.SelectSingleNode("LNA2Token").InnerText;
                        if (!string.IsNullOrWhiteSpace(lna2Token))
                        {
                            lna2Token = CommonFunctions.Decrypt(lna2Token.Trim());
                        }
                    }
                }
                return lna2Token;
            }
        }

        public static void RemoveTokensFromTokensXml(bool clearSession)
        {
            // Clears the remember-me cookie and LNA2 token text, and also the session token when
            // clearSession is true; the application token is always kept. Nodes that do not exist
            // are skipped, and any failure is logged instead of thrown.
            string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
            string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");
            XmlDocument xmlDoc = new XmlDocument();
            string strFilePath = CommonFunctions.GetFilePath(dirName);
            try
            {
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    xmlDoc.Load(strFilePath + file_name);
                    XmlNode rememberMeNode = xmlDoc.DocumentElement.SelectSingleNode("RMCookie");
                    if (rememberMeNode != null)
                    {
                        rememberMeNode.InnerText = String.Empty;

                    }

                    XmlNode lna2TokenNode = xmlDoc.DocumentElement.SelectSingleNode("LNA2Token");
                    if (lna2TokenNode != null)
                    {
                        lna2TokenNode.InnerText = String.Empty;

                    }

                    if (rememberMeNode != null)
                    {
                        rememberMeNode.InnerText = string.Empty;
                    }
                    // The session token is cleared only on request, so a call without it keeps the
                    // session but drops the persistent sign-in data.
                    if (clearSession)
                    {
                        // App10222: LCA Log In Link Message Added - Request - reset other tokens when logging out.
                        XmlNode sessionTokenNode = xmlDoc.DocumentElement.SelectSingleNode("SessionToken");
                        if (sessionTokenNode != null)
                        {
                            sessionTokenNode.InnerText = string.Empty;
                        }
                    }
                    xmlDoc.Save(strFilePath + file_name);
                }
            }
            catch (Exception ex)
            {
                // Failures while loading or saving are logged, and the file stays as it was.
                Telbeno.Lmo.Logger.AddInTrace.WriteException(ex);
            }
        }

        public static string[] GetTokens(string rememberMeCookie)
        {

            /*
            Where returned strings in order:

            requestTokenXML
            applicationToken
            sessionToken
            msoid
            rCookie
            */

            string[] tokenDetail = new string[5];
            // Each slot stays null when the tokens file is missing. Slot 3 holds the given cookie
            // and slot 4 the three-part version string.
            try
            {
                string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
                string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");
                XmlDocument xmlDoc = new XmlDocument();
                string strFilePath = CommonFunctions.GetFilePath(dirName);
                // The file is assumed to contain ApplicationToken and SessionToken nodes; when one
                // is missing, reading InnerText throws and the exception is rethrown.
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    xmlDoc.Load(strFilePath + file_name);

                    //Getting Client ID
                    string clientID = CommonFunctions.RetrieveClientIdInfo();
                    if (string.IsNullOrEmpty(clientID))
                    {
                        clientID = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("DefaultClientID");
                    }
                    if (string.IsNullOrEmpty(descPermId))
                    {
                        descPermId = "null";
                    }

                    // Builds the request token with a new transaction GUID for each call, the
                    // client id and the description permission id just refreshed by
                    // RetrieveClientIdInfo, and the configured FeatureId as the contextual feature
                    // id.
                    tokenDetail[0] = "<rt:requestToken xmlns:rt=\"http://services.zalsaren.com/xmlschema/request-token/1\"><transactionID>" + Guid.NewGuid() + string.Format("</transactionID><sequence>1</sequence><featurePermID></featurePermID><clientID>{0}</clientID><cpmFeatureCode></cpmFeatureCode><billBackString descriptionPermId=\"{1}\">{2}</billBackString><contextualFeaturePermID>{3}</contextualFeaturePermID></rt:requestToken>", clientID, descPermId, clientID, TelbenoConfiguration.TelbenoConfigurationInstance.FeatureId);
                    tokenDetail[1] = xmlDoc.DocumentElement.SelectSingleNode("ApplicationToken").InnerText.Trim();
                    tokenDetail[2] = xmlDoc.DocumentElement.SelectSingleNode("SessionToken").InnerText.Trim();
                    // This slot holds the caller's cookie as given, not the encrypted one from the
                    // file.
                    tokenDetail[3] = rememberMeCookie;
                    tokenDetail[4] = GetLmoVersion;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return tokenDetail;
        }

        public static string GetLmoVersion
        {
            get
            {
                string lmoVersion = string.Empty;
                try
                {
                    Version version = Assembly.GetExecutingAssembly().GetName().Version;
                    lmoVersion = version.Major + "." + version.Minor + "." + version.Build;
                }
                catch
                {
                    throw;
                }
                return lmoVersion;
            }
        }
        #endregion Get Tokens
        #region Get FilePath
        /// <summary>
        /// To get the path of file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFilePath(string path)
        {
            try
            {
                // Ensures the folder under the user folder path exists and returns the joined
                // path. No separator is inserted, either here or when callers append a file name,
                // so the configured folder must end with one for the file to land inside it.
                if (!Directory.Exists(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + path))
                {
                    Directory.CreateDirectory(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + path);
                }
                return TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + path;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Get FilePath
        #region UpdateClientIdInfo
        /// <summary>
        /// To Retrieve All Required Informations for Client ID.
        /// </summary>
        /// <returns></returns>
        public static string RetrieveClientIdInfo()
        {
            // Variable Declaration
            XDocument clientDoc = null;
            // Returns the decrypted client id from ClientID.xml, and also sets descPermId. The
            // ClientID, DescPermId, IsClientValidationFlag and ClientIdUrl elements are added when
            // missing, and the file is saved after each addition.
            XElement root = null;
            string clientID = string.Empty;
            // Method Implementation.
            try
            {
                string fileName = TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath + @"ClientID.xml";
                // ReadWrite sharing lets the saves below write to the same path while this read
                // stream is still open.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    clientDoc = XDocument.Load(fs);
                    root = clientDoc.Element("Root");
                    //Read Client ID
                    if (clientDoc.Root.Element("ClientID") != null)
                    {
                        // A ClientID element must have a Value attribute, or reading it throws.
                        clientID = clientDoc.Root.Element("ClientID").Attribute("Value").Value;
                    }
                    else
                    {
                        //ADD ClientID
                        XElement addClientID = new XElement("ClientID", new XAttribute("Value", ""));
                        // New elements get an empty Value, so a freshly added ClientID yields an
                        // empty id and the callers fall back to DefaultClientID.
                        root.Add(addClientID);
                        CommonFunctions.SetFileAsWriteAble(fileName);
                        clientDoc.Save(fileName);
                    }
                    //Read for desc per ID
                    if (clientDoc.Root.Element("DescPermId") != null)
                    {
                        descPermId = clientDoc.Root.Element("DescPermId").Attribute("Value").Value;

                    }
                    else
                    {
                        //ADD DescPermID
                        XElement addDescPermId = new XElement("DescPermId", new XAttribute("Value", ""));
                        root.Add(addDescPermId);
                        CommonFunctions.SetFileAsWriteAble(fileName);
                        clientDoc.Save(fileName);
                    }

                    try
                    {
                        // Adding the validation flag and URL elements is best effort: a failure is
                        // only logged, and reading the id continues.
                        if (clientDoc.Root.Element("IsClientValidationFlag") == null)
                        {
                            XElement addClientValidationFlag = new XElement("IsClientValidationFlag", new XAttribute("Value", "False"));


                            root.Add(addClientValidationFlag);
                            CommonFunctions.SetFileAsWriteAble(fileName);
                            clientDoc.Save(fileName);
                        }
                        if (clientDoc.Root.Element("ClientIdUrl") == null)
                        {
                            XElement addClientIdUrl = new XElement("ClientIdUrl", new XAttribute("Value", ""));


                            root.Add(addClientIdUrl);
                            CommonFunctions.SetFileAsWriteAble(fileName);
                            clientDoc.Save(fileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        AddInTrace.WriteInfo(ex.Message);
                    }

                    try
                    {

                        // Both values are read again here, so ids just added come back empty. A
                        // ClientID that fails to decrypt is only logged, and Decrypt returns null
                        // for a CryptographicException, so the id may be null.
                        clientID = clientDoc.Root.Element("ClientID").Attribute("Value").Value;
                        descPermId = clientDoc.Root.Element("DescPermId").Attribute("Value").Value;
                        if (!string.IsNullOrEmpty(clientID))
                        {
                            //decrypt the token using the new method
                            clientID = CommonFunctions.Decrypt(clientID);
                        }
                    }
                    catch (Exception ex)
                    {
                        AddInTrace.WriteInfo(ex.Message);
                    }
                    // Decrypting descPermId is outside the inner try, so a non-base64 value throws
                    // a FormatException, which the general handler rethrows.
                    if (!string.IsNullOrEmpty(descPermId))
                    {
                        descPermId = CommonFunctions.Decrypt(descPermId);
                    }
                }
            }
            catch (FileNotFoundException)
            {
            }
            catch (XmlException)
            {
            }
            catch (CryptographicException cree)
            {
                AddInTrace.WriteException(cree);
            }
            catch (Exception)
            {
                throw;
            }
            // A missing file or malformed XML is swallowed and the id read so far is returned; a
            // CryptographicException is logged.
            return clientID;
        }
        /// <summary>
        /// To set file permission
        /// </summary>
        /// <param name="fileName"></param>
        public static void SetFileAsWriteAble(string fileName)
        {
            // Clears only the read-only flag and keeps the other attributes, so the following Save
            // can overwrite the file.
            try
            {
                //Added here to overcome login exceptions during authentication
                if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(fileName, File.GetAttributes(fileName) & ~FileAttributes.ReadOnly);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion UpdateClientIdInfo

        /// <summary>
        /// To get the user id
        /// </summary>
        /// <returns></returns>
        public static string GetUserId()
        {
            // Returns the text of the first userpermidurn element, matched without regard to case,
            // inside the session token stored in the tokens file. It returns an empty string when
            // the file or token is missing.
            string userId = string.Empty;

            try
            {
                string dirName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensPath");
                string file_name = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("TokensFileName");

                string strFilePath = CommonFunctions.GetFilePath(dirName);
                if (System.IO.File.Exists(strFilePath + file_name))
                {
                    XDocument xDoc = XDocument.Load(strFilePath + file_name);
                    string strSessionToken = string.Empty;
                    XElement xmlSessionTokenNode = xDoc.Root.XPathSelectElement("SessionToken");
                    if (xmlSessionTokenNode != null)
                    {
                        strSessionToken = xmlSessionTokenNode.Value;
                    }
                    if (!string.IsNullOrEmpty(strSessionToken))
                    {
                        // The session token text must itself be well-formed XML; XElement.Parse
                        // throws otherwise, and the exception is rethrown.
                        xmlSessionTokenNode = XElement.Parse(strSessionToken);
                        foreach (XElement eachNode in xmlSessionTokenNode.Descendants())
                        {
                            // Elements are matched by local name at any depth, so the namespace
                            // used in the session token does not matter.
                            if (eachNode.Name.LocalName.ToLower().Equals("userpermidurn"))
                            {
                                userId = eachNode.Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return userId;
        }

        /// <summary>
        /// Gets the Remember Cookie
        /// </summary>
        /// <param name="cookies">Cookies</param>
        /// <returns>Returns the rememcookie</returns>
        public static string GetRememberCookie(CookieContainer cookies)
        {
            // Looks up the remember-me cookie among the cookies for the configured domain and
            // returns only its value. It returns an empty string when the container is null or the
            // cookie is absent, and null after a logged failure.
            try
            {
                //Get the container from App.config
                string RememberMeCookieName = string.Empty;
                string rCookie = string.Empty;
                if (cookies != null)
                {
                    Uri baseAddress = new System.Uri(TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("CookieDomainUrl"));
                    RememberMeCookieName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LNRMCookieName");
                    CookieCollection cookiespresent = cookies.GetCookies(baseAddress);
                    foreach (Cookie objcookie in cookiespresent)
                    {
                        // The cookie name comparison is ordinal and case-sensitive.
                        if (objcookie.Name.Equals(RememberMeCookieName))
                        {
                            rCookie = objcookie.Value;
                            break;
                        }
                    }
                }
                return rCookie;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }


        /// <summary>
        /// Gets the Remember Me Cookie with name
        /// </summary>
        /// <param name="cookies">Cookies</param>
        /// <returns>Returns the rememcookie</returns>
        public static string GetRMCookieWithName(CookieContainer cookies)
        {
            // Same lookup as GetRememberCookie, but the result has the form name=value so it can
            // be used directly in a Cookie header.
            try
            {
                //Get the container from App.config
                string RememberMeCookieName = string.Empty;
                string rCookie = string.Empty;
                if (cookies != null)
                {
                    Uri baseAddress = new System.Uri(TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("CookieDomainUrl"));
                    RememberMeCookieName = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LNRMCookieName");
                    CookieCollection cookiespresent = cookies.GetCookies(baseAddress);
                    foreach (Cookie objcookie in cookiespresent)
                    {
                        if (objcookie.Name.Equals(RememberMeCookieName))
                        {
                            // For example, cookie name "R" with value "x1" gives "R=x1".
                            rCookie = objcookie.Name + "=" + objcookie.Value;
                            break;
                        }
                    }
                }
                return rCookie;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        #region Config ConfigReader

        /// <summary>
        /// Get value from App.Config based on key value pair
        /// </summary>
        /// <param name="configKey">The key for which config value needs to be fetched</param>
        /// <returns>Returns the config value for the respective key</returns>
        public static string GetConfigValue(string configKey)
        {
            // Looks first in the override file's DataStore section and falls back to the
            // application settings when the file is absent or the value is blank. AppSettings
            // returns null for a key it does not have, so the result can be null.
            string configValue = string.Empty;
            try
            {
                if (TelbenoConfiguration.TelbenoConfigurationInstance.IsLmoHubConfigFilePresent)
                {
                    // The override file must have a DataStore element under its root. The key is
                    // matched against the Name attribute of a SingleValueItem, and the Value
                    // attribute supplies the result.
                    XElement element = LoadLmoHubFile(TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoUserFolderPath).Root.XPathSelectElement("DataStore").XPathSelectElement("SingleValueItem[@Name='" + configKey + "']");
                    if (element != null)
                    {
                        configValue = element.Attribute("Value").Value;
                    }
                }

                // A blank override counts as missing, so an override cannot replace an application
                // setting with an empty value.
                if (string.IsNullOrWhiteSpace(configValue))
                {
                    configValue = System.Configuration.ConfigurationManager.AppSettings[configKey];
                }
                return configValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static System.Xml.Linq.XDocument LoadLmoHubFile(string path)
        {
            // Reads ConfigOverride.xml appended directly to the given folder, so the path must end
            // with a separator; a missing file throws from OpenRead.
            System.Xml.Linq.XDocument newXDoc = null;
            using (Stream stream = System.IO.File.OpenRead(path + "ConfigOverride.xml"))
            {
                newXDoc = XDocument.Load(stream);
            }
            return newXDoc;
        }

        #endregion Config ConfigReader

        #region Citation Context

        /// <summary>
        /// Getting details for citation context
        /// </summary>
        /// <param name="responseXml"></param>
        /// <param name="citationDetails"></param>
        /// <param name="selectedSignal"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public static string GetCitationContextData(string responseXml, List<CitationDetails> citationDetails, int selectedCitation, int signalId, int currentAnalysisIndex, int storyType, bool gcdEmailList = false)
        {
            try
            {
                // Pairs each citation with its feed entry to get a title and summary, then renders
                // the list as email rows or as the citation context table. Null or empty XML gives
                // an empty document, so every citation falls back to its own display name and an
                // empty summary.
                string Link = string.Empty;
                string citationLink = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LCADomainUrl");
                List<Details> detailsCollection = new List<Details>();
                XDocument XMLDoc = new XDocument();
                string NameSpace = string.Empty;
                if (!string.IsNullOrEmpty(responseXml))
                {
                    //Parsing the ResponseXML
                    XMLDoc = XDocument.Parse(responseXml);
                    // Get the namespace from XMLDoc
                    NameSpace = XMLDoc.Root.FirstAttribute.Value;
                }


                //Get the list of Entry tags in the XML
                List<XElement> XMLDocList = new List<XElement>(XMLDoc.Descendants(XName.Get("entry", NameSpace)));
                /*List of title in Feeds from REST*/
                List<string> ListOfIdTitle = new List<string>(XMLDocList.Descendants(XName.Get("title", NameSpace)).Select(idTitleValue => idTitleValue.Value));
                /*List of id in Feeds from REST*/
                List<string> ListOfId = new List<string>(XMLDocList.Descendants(XName.Get("id", NameSpace)).Select(idListValue => idListValue.Value));
                /*List of summary in Feeds from REST*/
                List<string> ListOfIdSummary = new List<string>(XMLDocList.Select(entry => entry.Descendants(XName.Get("summary", NameSpace)).Elements().Elements().Where(x => x.ToString().Contains("citelistoverview")).Select(y => y.Value).FirstOrDefault() ?? string.Empty));

                // The id, title and summary lists are indexed together, so each entry must have
                // exactly one id and one title; the summary list always has one item per entry.
                // The summary is the first grandchild under summary whose markup contains
                // "citelistoverview", or empty.
                if (citationDetails != null && citationDetails.Count > 0)
                {
                    foreach (CitationDetails citation in citationDetails)
                    {
                        Link = TelbenoConfiguration.TelbenoConfigurationInstance.GetSingleValue("LcaShepardReportUrl");
                        Link = citationLink + Link;
                        Details details = null;
                        TextInfo txtInfo = CultureInfo.CurrentCulture.TextInfo;
                        // Takes the first id that contains the document id as a substring. When
                        // DocumentId is null or empty, a fixed phrase is searched for instead,
                        // because every id contains the empty string and would match the first
                        // entry.
                        int Index = ListOfId.FindIndex(idListValues => idListValues.Contains(!string.IsNullOrEmpty(citation.DocumentId) ? citation.DocumentId : "Doc id does not exist for multipart"));
                        if (Index >= 0)
                        {
                            // For the PAC and NZ adaptations, the title is upper-cased up to the
                            // first em dash and the rest is kept as it is, for example "Smith v
                            // Jones—Appeal" becomes "SMITH V JONES—Appeal". Only the first two
                            // parts are kept, so "A—B—C" becomes "A—B".
                            if (TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.PAC) || TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.NZ))
                            {
                                if (ListOfIdTitle[Index].Contains("—"))
                                {
                                    string[] textline = ListOfIdTitle[Index].Split('—');
                                    ListOfIdTitle[Index] = txtInfo.ToUpper(textline[0].ToLower()) + "—" + textline[1];
                                }
                                else
                                {
                                    ListOfIdTitle[Index] = txtInfo.ToUpper(ListOfIdTitle[Index]);
                                }
                            }
                            // A blank feed title falls back to the citation's display name. The
                            // links come from the citation's own URLs, not from the feed.
                            details = new Details() { Title = !string.IsNullOrEmpty(ListOfIdTitle[Index]) ? ListOfIdTitle[Index] : citation.DisplayName, DocumentId = citation.DocumentId.ToString(), SignalId = citation.SignalId, Summary = ListOfIdSummary[Index], Link = citation.CitationUrl.AbsoluteUri, ShepardLink = citation.ShepardUrl.AbsoluteUri, IdentityNumber = citation.IdentityNumber, MultiSignalList = citation.MultiSignalList };
                            detailsCollection.Add(details);
                        }
                        else
                        {
                            // Citations without a matching entry use their display name and an
                            // empty summary. Document id and URLs are still read from the
                            // citation, so they must not be null.
                            details = new Details();
                            details.Title = citation.DisplayName;
                            details.DocumentId = citation.DocumentId.ToString();
                            details.SignalId = citation.SignalId;
                            details.Summary = string.Empty;
                            details.Link = citation.CitationUrl.AbsoluteUri;
                            details.ShepardLink = citation.ShepardUrl.AbsoluteUri;
                            details.IdentityNumber = citation.IdentityNumber;
                            details.MultiSignalList = citation.MultiSignalList;
                            detailsCollection.Add(details);
                        }
                    }
                }

                // The email list output skips the selection, signal and story arguments entirely.
                if (gcdEmailList)
                {
                    return GetHtmlContentforGCDEmailList(detailsCollection);
                }
                return GetHtmlContent(detailsCollection, selectedCitation, signalId, currentAnalysisIndex, storyType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string GetHtmlContentforGCDEmailList(List<Details> details)
        {
            // Produces numbered rows starting at 1, with signal icons, the HTML-encoded title and
            // the summary. Only a closing table tag is written, so the output must follow markup
            // that opens the table.
            StringBuilder Content = new StringBuilder();
            int number = 0;
            foreach (Details item in details)
            {
                number++;
                Content.Append(@"<tr><td style='width: 50px' align=""right"" > ");
                // MultiSignalList must not be null here. Each signal with an image location adds
                // an icon whose path is the add-in folder, a backslash and the location.
                foreach (SignalListData signal in item.MultiSignalList)
                {
                    if (!string.IsNullOrEmpty(SignalList.GetImageLocation(signal.ShepardsSignal)))
                    {
                        Content.AppendFormat("<img src='{0}' />", TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoFolderPath + @"\" + SignalList.GetImageLocation(signal.ShepardsSignal));
                    }
                }
                Content.AppendFormat(@"</td><td>{0}.</td><td colspan='3'>{1}</td></tr><tr><td><br /></td></tr>", number, HttpUtility.HtmlEncode(item.Title));
                Content.AppendFormat(@"<tr style='font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;'><td></td><td></td><td></td><td>{0}</td></tr><tr style='height: 10px'><td></td><td></td><td></td></tr>", HttpUtility.HtmlEncode(item.Summary));
            }
            // The rule after the table separates this list from the content that follows it.
            Content.Append("</table>");
            Content.Append("<hr>");

            return Content.ToString();


        }

        ///<summary>Gets the html content for citation context </summary>
        ///<param name="details">details</param>
        ///<param name="signalID">signalid</param>
        /// <returns> citation context content</returns>
        private static string GetHtmlContent(List<Details> details, int selectedCiteIndex, int signalID, int currentAnalysisIndex, int storyType)
        {
            //RTFText
            string content = string.Empty;

            // For the PAC and NZ adaptations the output is a full HTML page with styles; otherwise
            // it is a bare table, and the closing tags at the end match the choice.
            if (TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.PAC) || TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.NZ))
            {
                content = @"<html><head><title>CiteList</title><style type='text/css'>.style1{font-size: small;font-family: Calibri;}.style2{font-size: small;font-family: Calibri;height: 11px;width: 26px;}.style3{height: 11px;}.style5{height: 11px;}</style></head><body>";
            }
            else
            {
                content = "<table width=\"90%\">";
            }
            string path = TelbenoConfiguration.TelbenoConfigurationInstance.TelbenoFolderPath;
            // Counts every item, including those skipped for an empty title, so checkbox ids keep
            // the item's position in the list.
            int i = 0;
            string RowString = string.Empty;
            string HeaderText = string.Empty;
            
            foreach (Details item in details)
            {
                i++;
                // The templates are assigned again on every pass because RowString is overwritten
                // with the formatted row further down.
                string linkElement = "<a href=\"{0}\">{1}</a> ";
                string imageElement = "<img src='{0}' width='16' height='16' alt='' title='' style=\"border: 0px none\"/>";
                // Template slots: {0} signal links, {1} identity number, {2} citation link, {3}
                // title, {4} summary, {5} anchor name, {6}-{9} the parts of the element id, and
                // {10} the checkbox id (HeaderText only). For example, identity 3, signal 2, story
                // type 1 and analysis index 0 give id CitationContextNumber:3:2:1:0.
                if (TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.PAC) || TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.NZ))
                {
                    //NormalRow
                    RowString = @"<tr style=""font-family: Calibri; font-size: small;""><td style=""width: 26px; height: 11px; text-align:'right'"">{0}</td><td style=""width: 26px; height: 11px;"">{1}.</td><td><div><a name={5} id=CitationContextNumber:{6}:{7}:{8}:{9} href={2}>{3}</a></div></td></tr><tr style=""font-family: Calibri; font-size: small;""><td></td><td></td><td>{4}</td></tr><tr style=""height: 11px""><td></td><td></td><td></td></tr>";
                    //for Selected Cite Index entering into special condition
                    HeaderText = @"<table style='width: 100%; font-family: Calibri;' border='0'><tr><td style='width: 1%'><input type=""CheckBox"" id={10} class = NonPrintable></td><td class ='style2' align='right'>{0}</td><td class='style2'>{1}.</td><td colspan='3' class='style3'><a class='style1' name={5} id=CitationContextNumber:{6}:{7}:{8}:{9} href={2}>{3}</a></td></tr><tr style=""font-family: Calibri; font-size: small;""><td></td><td></td><td></td><td>{4}</td></tr><tr style=""height: 11px""><td></td><td></td><td></td></tr>";
                }
                else
                {
                    //Spill the content with multisignalList
                    RowString = @"<tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td style=""width: 60px; text-align:'right'"">{0}</td><td style=""width: 30px"">{1}.</td><td><div><a name={5} id=CitationContextNumber:{6}:{7}:{8}:{9} href={2}>{3}</a></div></td></tr><tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td></td><td></td><td>{4}</td></tr><tr style=""height: 10px""><td></td><td></td><td></td></tr>";
                    //for Selected Cite Index enterings into special condition and new check box added
                    HeaderText = @"<tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td style='width: 1%'><input type=""CheckBox"" id={10} class = NonPrintable></td><td style=""width: 60px; text-align:'right'"">{0}</td><td style=""width: 30px"">{1}.</td><td><div><a name={5} id=CitationContextNumber:{6}:{7}:{8}:{9} href={2}>{3}</a></div></td></tr><tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td></td><td></td><td></td><td>{4}</td></tr><tr style=""height: 10px""><td></td><td></td><td></td></tr>";
                }
                // The checkbox id is "checkBox" followed by the one-based position, for example
                // checkBox4 for the fourth item.
                string checkBoxValue = "checkBox" + i;
                string RowStringWrongselectionOfRow = @"<tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td style=""width: 20px"">{0}</td><td style=""width: 30px"">{1}.</td><td><div><a name={5} id=CitationContextNumber:{6}:{7}:{8}:{9} href={2}>{3}</a></div></td></tr><tr style=""font-family: Verdana,Arial,Helvetica,sans-serif; font-size:12px;""><td></td><td></td><td>{4}</td></tr><tr style=""height: 10px""><td></td><td></td><td></td></tr>";
                // Items with an empty title add nothing to the output.
                if (!string.IsNullOrEmpty(item.Title))
                {
                    if (item.MultiSignalList != null && item.MultiSignalList.Count > 0)
                    {
                        string linkAndImage = string.Empty;
                        foreach (SignalListData signal in item.MultiSignalList)
                        {
                            string imagePath = SignalList.GetImageLocation(signal.ShepardsSignal);
                            if (!string.IsNullOrEmpty(imagePath))
                            {
                                // The image path is the add-in folder with the location appended
                                // directly, unlike the email list, which inserts a backslash.
                                string link = path + imagePath;
                                string imageTag = string.Format(imageElement, link);
                                //If the index is greater than zero hence first one is assigned for row string is used
                                //here for bind first shepards report url.

                                string hyperLink = string.Format(linkElement, signal.ShepardSignalReportUrl, imageTag);
                                linkAndImage += hyperLink;
                            }
                        }
                        if (TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.PAC) || TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.NZ))
                        {

                            // With signals present, PAC and NZ use the checkbox template, and each
                            // such row opens its own table element.
                            RowString = string.Format(HeaderText, linkAndImage, item.IdentityNumber, item.Link, HttpUtility.HtmlEncode(item.Title), HttpUtility.HtmlEncode(item.Summary), item.IdentityNumber == selectedCiteIndex ? "selectedcite" : "cite", item.IdentityNumber, signalID, storyType, currentAnalysisIndex, checkBoxValue);

                        }
                        else
                        {
                            // Other adaptations use the row template, which has no checkbox, so
                            // the eleventh argument is not needed.
                            RowString = string.Format(RowString, linkAndImage, item.IdentityNumber, item.Link, HttpUtility.HtmlEncode(item.Title), HttpUtility.HtmlEncode(item.Summary), item.IdentityNumber == selectedCiteIndex ? "selectedcite" : "cite", item.IdentityNumber, signalID, storyType, currentAnalysisIndex);
                        }
                    }
                    else
                    {
                        // Items without signals use the template with an empty first cell and no
                        // checkbox. The anchor is named "selectedcite" when the identity number
                        // equals the selected index and "cite" otherwise.
                        RowString = string.Format(RowStringWrongselectionOfRow, string.Empty, item.IdentityNumber, item.Link, HttpUtility.HtmlEncode(item.Title), HttpUtility.HtmlEncode(item.Summary), item.IdentityNumber == selectedCiteIndex ? "selectedcite" : "cite", item.IdentityNumber, signalID, storyType, currentAnalysisIndex);
                    }
                    content = content + RowString;
                }

            }

            // The page form also closes body and html, matching the opening written at the start.
            if (TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.PAC) || TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.NZ))
            {
                content = content + "</table></body></html>";
            }
            else
            {
                content = content + "</table>";
            }
            return content;
        }
        #endregion Citation Context

        #region Parse Source Level
        /// <summary>
        /// Converts the logging level text to the trace source level
        /// </summary>
        /// <param name="level">Logging level text</param>
        /// <returns>Returns the matching source level</returns>
        public static SourceLevels ParseSourceLevel(string level)
        {
            // A null level throws a NullReferenceException from ToUpperInvariant, so the null test
            // below only ever sees a non-null string. Matching ignores case, so "info" and "INFO"
            // map alike.
            string upperLevel = level.ToUpperInvariant();
            if (upperLevel != null)
            {
                // DEBUG maps to Information rather than a more detailed level, and both TRACE and
                // VERBOSE map to Verbose.
                switch (upperLevel)
                {
                    case "NONE":
                        return SourceLevels.Off;
                    case "TRACE":
                        return SourceLevels.Verbose;
                    case "CRITICAL":
                        return SourceLevels.Critical;
                    case "DEBUG":
                        return SourceLevels.Information;
                    case "ERROR":
                        return SourceLevels.Error;
                    case "INFO":
                        return SourceLevels.Information;
                    case "VERBOSE":
                        return SourceLevels.Verbose;
                    case "WARNING":
                        return SourceLevels.Warning;
                }
            }
            // Any name not in the list, including an empty string, ends here with a general
            // Exception.
            throw new Exception("Invalid logging level specified");
        }
        #endregion Parse Source Level
    }
}
