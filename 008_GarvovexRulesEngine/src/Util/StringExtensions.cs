using System.Text.RegularExpressions;

namespace Garvovex.RulesEngine.Util
{
    public static class StringExtensions
    {
        /// <summary>
        ///     Returns whether a string is equal to another, using a WQL style
        ///     "*" wildcard for matching all or part of the string. All other special characters
        ///     are escaped
        /// </summary>
        /// <param name="source">The string to check for a match</param>
        /// <param name="value">The string to use as the literal match</param>
        /// <returns>Whether the string is a match for the value</returns>
        public static bool EqualsWithWildcard(this string source, string value)
        {
            // Every character is escaped first and only the escaped "*" is turned back into ".*".
            // For example "app*" matches "App1" but not "xapp", and "?" or "." are matched
            // literally.
            return Regex.IsMatch(source, "^" + Regex.Escape(value).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase);
        }
    }
}
