/*
 * Extension methods that compare XML elements without regard to case, join strings with a
 * delimiter, URL-encode text and test text for a URL. Each method catches any exception, logs it
 * through AddInTrace.WriteException and returns a fallback: false for the two tests and null for
 * the two string builders.
 */
using System;
using Telbeno.Lmo.Logger;
using System.Web;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Telbeno.Lmo.Common
{
    public static class Extension
    {
        /// <summary>
        /// Element names are never compared. If source has attributes, each one must exist on
        /// target under the same local name, with no namespace, and with a value that is equal
        /// after lower-casing; extra target attributes and the element values are ignored.
        /// Otherwise only the trimmed values are compared, and a blank source value matches any
        /// target. Example: &lt;a x="Foo"/&gt; against &lt;b x="foo" y="1"&gt;bar&lt;/b&gt; gives
        /// true.
        /// </summary>
        public static bool CompareXElement(this XElement source, XElement target)
        {
            try
            {
                if (source == null || target == null)
                    return false;


                if (source.HasAttributes)
                {
                    foreach (var attribute in source.Attributes())
                    {
                        string name = attribute.Name.LocalName;


                        if (target.Attribute(name) == null)
                            return false;
                        else if (source.Attribute(name).Value.ToLower(CultureInfo.CurrentCulture) != target.Attribute(name).Value.ToLower(CultureInfo.CurrentCulture))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(source.Value) && source.Value.Trim().ToLower(CultureInfo.CurrentCulture) != target.Value.Trim().ToLower(CultureInfo.CurrentCulture))
                        return false;

                }
                return true;
            }
            catch (Exception exception)
            {
                AddInTrace.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// Appends each item followed by the delimiter, then strips the last character. Example:
        /// {"a b","c"} with ',' gives "a b,c", or "a+b,c" when returnEncoded is set; the delimiter
        /// is never encoded. A null or empty collection gives an empty string.
        /// </summary>
        public static string MergeString(this  Collection<string> stringCollection, char delimiter, bool returnEncoded = false)
        {
            try
            {
                string mergedString = string.Empty;

                if (stringCollection == null)
                    return mergedString;

                foreach (string x in stringCollection)
                {
                    if (returnEncoded)
                        mergedString = mergedString + HttpUtility.UrlEncode(x) + delimiter.ToString();
                    else
                        mergedString = mergedString + x + delimiter.ToString();
                }

                if (!string.IsNullOrEmpty(mergedString))
                    mergedString = mergedString.Remove(mergedString.Length - 1);

                return mergedString;
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Null or whitespace-only input gives an empty string. Any other input goes through
        /// HttpUtility.UrlEncode, which turns each space into '+'.
        /// </summary>
        public static string Encode(this string srcText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(srcText))
                    return string.Empty;
                return HttpUtility.UrlEncode(srcText);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return null;
            }
        }
        public static bool IsUri(this string source)
        {
            try
            {
                Regex urlregex = new Regex(@"((https?|ftp|gopher|telnet|file|notes|ms-help):((//)|(\\\\))+[\w\d:#@%/;$()~_?\+-=\\\.&]*)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                return urlregex.IsMatch(source);
            }
            catch (Exception ex)
            {
                AddInTrace.WriteException(ex);
                return false;
            }
        }


    }
}
