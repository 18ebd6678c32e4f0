using System;
using System.Linq;
using System.Windows;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Custom Extension function used in LMO
    /// </summary>
    public static class ExtensionFunctions
    {
        /// <summary>
        /// converts a string to uint
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static uint ToUInt(this string input)
        {
            // Any string that does not parse as an unsigned integer, including null, empty or a
            // negative number, yields 0 here.
            return ToUInt(input, 0);
        }

        /// <summary>
        /// converts a string to uint
        /// </summary>
        /// <param name="input">Input string value which is to be converted to the uint value.</param>
        /// <param name="defaultValue">Default value which will be used if the some error occurs like Argument null exception or unsufficient space exception.</param>
        /// <returns>returns integer value</returns>
        public static uint ToUInt(this string input, uint defaultValue)
        {
            uint result;

            // TryParse never throws, so null, empty, non-numeric and out-of-range input all fall
            // through to the default; for example "4294967296" gives defaultValue.
            if (!uint.TryParse(input, out result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// converts a string to int
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static int ToInt(this string input)
        {
            // The default is int.MinValue rather than 0, so callers can tell a failed parse from a
            // real zero; for example "abc".ToInt() returns -2147483648.
            return ToInt(input, int.MinValue);
        }

        /// <summary>
        /// converts a string to int
        /// </summary>
        /// <param name="input">Input string value which is to be converted to the integer value.</param>
        /// <param name="defaultValue">Default value which will be used if the some error occurs like Argument null exception or unsufficient space exception.</param>
        /// <returns>returns integer value</returns>
        public static int ToInt(this string input, int defaultValue)
        {
            int result;

            // TryParse rejects values beyond the int range, such as "2147483648", which then give
            // defaultValue.
            if (!int.TryParse(input, out result))
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// check if string can be converted to Boolean.
        /// false only if either 0 or no or off
        /// </summary>
        /// <param name="input">input to convert</param>
        /// <returns>bool</returns>
        public static bool ToBool(this string input)
        {
            // Only these three words, compared without regard to case, count as false, beside
            // blank input and a parsed "false".
            var falseValues = new[] { "0", "off", "no" };

            if (string.IsNullOrWhiteSpace(input))
            {
                return false;
            }

            if (falseValues.Contains(input, StringComparer.InvariantCultureIgnoreCase))
            {
                return false;
            }

            bool result;
            // Any other non-blank text that is not "true" or "false" counts as true, so "yes", "1"
            // and "abc" all return true.
            if (!bool.TryParse(input, out result))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// converts string value to Enum Value
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="input"></param>
        /// <returns></returns>
        public static TEnum ToEnum<TEnum>(this string input)
            where TEnum : struct
        {
            TEnum result;
            // Names are matched without regard to case and numeric strings also parse; unparseable
            // or null input gives the enum's zero value.
            if (!Enum.TryParse(input, true, out result))
            {
                result = default(TEnum);
            }

            return result;
        }

        /// <summary>
        /// Convert Bool value to Visibility
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static Visibility ToVisibility(this bool input)
        {
            return input ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Determines whether the string is contains the specified parameter as substring .</summary>
        /// <param name="source">The string</param>
        /// <param name="toCheck">The substring to search for.</param>
        /// <param name="comp">The string comparison criteria</param>
        /// <returns>true if the source string contains  sub string or false otherwise </returns>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // A null or empty source always returns false; a null toCheck with a non-empty source
            // makes IndexOf throw.
            return !string.IsNullOrEmpty(source) && source.IndexOf(toCheck, comp) >= 0;
        }
    }
}
