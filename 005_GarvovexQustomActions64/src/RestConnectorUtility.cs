/*
 * Escapes, parses and composes semicolon-separated name=value strings. Encode swaps the separator,
 * equals sign, double quote and percent sign, and the words UserId and Password, for percent
 * codes; Decode undoes this through a map built by inverting the encoding map. Parse splits on
 * semicolons, cuts each item at its first equals sign and decodes both halves, while Compose
 * encodes each pair and joins them with semicolons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Garvovex.QustomActions64
{
    public static class RestConnectorUtility
    {
        public const char SeparatorChar = ';';
        public const string SeparatorString = ";";

        // Build encoding dictionary
        private static readonly Dictionary<string, string> EncodingMap = new Dictionary<string, string>
        {
            {SeparatorString, "%1"},
            {"=", "%2"},
            {"\"", "%3"},
            {"%", "%%"},
            { "UserId", "%userid" },
            { "Password", "%password" },
        };

        // Build decoding dictionary
        private static readonly Dictionary<string, string> DecodingMap = EncodingMap.ToDictionary(x => x.Value, x => x.Key);

        public static string Encode(string val)
        {
            // Tokens are replaced in one left-to-right pass, so produced codes are never escaped
            // again, e.g. "a;b=%" becomes "a%1b%2%%"; matching is case-sensitive.
            return Regex.Replace(val, "[;\"=%]|UserId|Password", match => EncodingMap[match.Value]);
        }

        public static string Decode(string val)
        {
            // A doubled percent is consumed as a pair first, so "%%1" decodes to "%1" rather than
            // "%;".
            return Regex.Replace(val, "%([1-3%]|userid|password)", match => DecodingMap[match.Value]);
        }

        public static IDictionary<string, string> Parse(string input)
        {
            var propertyMap = new Dictionary<string, string>();

            if (string.IsNullOrWhiteSpace(input))
                return propertyMap;

            // Leading and trailing quote characters are dropped after the whitespace trim; quotes
            // inside the string stay.
            input = input.Trim().Trim('"');
            var list = input.Split(SeparatorChar);

            foreach (var pair in list)
            {
                string name;
                string value;
                if (TryParseItem(pair, out name, out value))
                {
                    // Two items decoding to the same name make Add throw.
                    propertyMap.Add(Decode(name), Decode(value));
                }
            }

            return propertyMap;
        }

        private static bool TryParseItem(string item, out string name, out string value)
        {
            item = item.Trim();

            if (string.IsNullOrWhiteSpace(item))
            {
                name = null;
                value = null;
                return false;
            }

            // Only the first equals sign splits, e.g. "a = b=c" gives name "a" and value "b=c".
            int assignmentIndex = item.IndexOf('=');
            if (assignmentIndex >= 0)
            {
                // do not trim start here, because in Authorization property "Negotiate Kerberos" would become "NegotiateKerberos"
                name = item.Substring(0, assignmentIndex).TrimEnd();
                value = item.Substring(assignmentIndex + 1).TrimStart();
                return true;
            }

            // Blank items, such as after a trailing semicolon, are skipped above, but an item
            // without an equals sign aborts the whole parse.
            throw new System.FormatException(string.Format("Parameter \"{0}\" has no value, or a misplaced semicolon.", item));
        }

        public static string Compose(IEnumerable<KeyValuePair<string, string>> map)
        {
            return string.Join(SeparatorString, map.Select(ComposeProperty).ToArray());
        }

        public static string ComposeProperty(KeyValuePair<string, string> kvp)
        {
            return ComposeProperty(kvp, false);
        }

        public static string ComposeProperty(KeyValuePair<string, string> kvp, bool includeSeparator)
        {
            return ComposeProperty(kvp.Key, kvp.Value, includeSeparator);
        }

        public static string ComposeProperty(string key, string value, bool includeSeparator)
        {
            return string.Format("{0}={1}{2}", Encode(key), Encode(value), includeSeparator ? SeparatorString : string.Empty);
        }
    }
}
