/*
 * Splits a user name string into a two-element array of domain and name. It accepts a plain name,
 * a backslash-separated pair, or key=value pairs separated by commas or semicolons. An element the
 * input does not supply is left empty, and both are trimmed before return.
 */
namespace QibWebchatService.Extensions
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Extension methods for the <see cref="string"/> class.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Returns corrected username and domain names as array.
        /// </summary>
        /// <remarks>
        /// Method extracts correct name and domain name from the following formatted strings:
        /// <list type="bullet">
        /// <item>username</item>
        /// <item>user\name</item>
        /// <item>UserDirectory=domain;UserId=user</item>
        /// </list>
        /// </remarks>
        /// <param name="userName">input username string in provided format</param>
        /// <returns>Return string array contains [domain, username] </returns>
        public static string[] FQUserName(this string userName)
        {
            // Both start empty, so a branch that fills only one of them still returns a full
            // two-element array.
            string name = string.Empty;
            string domain = string.Empty;

            // The backslash check comes first, so an input holding both a backslash and '=' is
            // handled as a backslash pair.
            if (userName.Contains('\\', StringComparison.InvariantCultureIgnoreCase))
            {
                string[] values = userName.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length == 2)
                {
                    domain = values[0];
                    name = values[1];
                }
                else if ((values.Length > 0) && (values.Length < 2))
                {
                    if (userName.StartsWith('\\'))
                    {
                        name = values[0];
                    }
                    else if (userName.EndsWith('\\'))
                    {
                        domain = values[0];
                    }
                }
            }
            else if (userName.Any(c => c.Equals('=') || c.Equals(';') || c.Equals(',')))
            {
                string[] parts = userName.Split(',', ';');
                // Each pattern must match a whole part, with keys ignoring case.
                // "UserDirectory=CORP;UserId=jdoe" gives domain "CORP" and name "jdoe". A later
                // part with the same key overwrites an earlier one.
                string udirPattern = "^\\s*userdirectory\\s*=\\s*(?<udir>[^\\s]+)\\s*$";
                string uidPattern = "^\\s*userid\\s*=\\s*(?<uid>[^\\s]+)\\s*$";
                foreach (string part in parts)
                {
                    Match udirMatch = Regex.Match(part, udirPattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                    if (udirMatch.Success && udirMatch.Groups["udir"].Success)
                    {
                        domain = udirMatch.Groups["udir"].Value;
                    }
                    else
                    {
                        Match uidMatch = Regex.Match(part, uidPattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

                        if (uidMatch.Success && uidMatch.Groups["uid"].Success)
                        {
                            name = uidMatch.Groups["uid"].Value;
                        }
                    }
                }
            }
            else
            {
                // Input with no separators becomes the name and the domain stays empty.
                name = userName;
            }

            // Trimming removes spaces left by splitting, so " dom \ user " yields "dom" and
            // "user".
            return new string[] { domain.Trim(), name.Trim() };
        }
    }
}
