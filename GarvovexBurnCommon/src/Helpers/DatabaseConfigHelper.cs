using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Reads a local PostgreSQL server's postgresql.conf (listen_addresses) and pg_hba.conf
    /// (which clients may connect, and how they log on, which is also what the workflows ask
    /// about the database's password encryption).
    /// </summary>
    public class DatabaseConfigHelper : IDatabaseConfigHelper, IEncryptionDetector
    {
        public bool DatabaseListensOn(string postgresDataDir, string hostName)
        {
            var setting = ReadEntries(Path.Combine(postgresDataDir, FileConstants.POSTGRESQL_CONF_FILE_NAME))
                .Select(x => Regex.Match(x, @"^listen_addresses\s*=\s*'([^']*)'")).LastOrDefault(x => x.Success);
            var addresses = setting == null ? new[] { "localhost" } : setting.Groups[1].Value.Split(',').Select(x => x.Trim());
            return addresses.Any(x => x == "*" || string.Equals(x, hostName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Whether a host line of pg_hba.conf covers the address (an address/prefix or "all").
        /// </summary>
        public bool DatabaseAcceptsConnectionsFrom(string postgresDataDir, string address)
        {
            return HbaEntries(Path.Combine(postgresDataDir, FileConstants.PG_HBA_CONF_FILE_NAME))
                .Where(x => x[0].StartsWith("host", StringComparison.Ordinal) && x.Length > 3)
                .Any(x => x[3] == "all" || Covers(x[3], address));
        }

        /// <summary>
        /// Whether every entry of the pg_hba.conf logs clients on with the method.
        /// </summary>
        public bool DatabaseEncryptionMethod(string pgHbaConfFilePath, string encryptionMethod)
        {
            return HbaEntries(pgHbaConfFilePath).All(x => x.ElementAtOrDefault(x[0] == "local" ? 3 : 4) == encryptionMethod);
        }

        public bool EncryptionIsMd5(string postgresDataDir)
        {
            return DatabaseEncryptionMethod(Path.Combine(postgresDataDir, FileConstants.PG_HBA_CONF_FILE_NAME), "md5");
        }

        public bool EncryptionIsTrust(string postgresDataDir)
        {
            return DatabaseEncryptionMethod(Path.Combine(postgresDataDir, FileConstants.PG_HBA_CONF_FILE_NAME), "trust");
        }

        private static IEnumerable<string> ReadEntries(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path).Select(x => x.Split('#')[0].Trim()).Where(x => x.Length > 0) : Enumerable.Empty<string>();
        }

        private static IEnumerable<string[]> HbaEntries(string path)
        {
            return ReadEntries(path).Select(x => x.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private static bool Covers(string range, string address)
        {
            var parts = (range.Contains("/") ? range : range + "/" + (range.Contains(":") ? 128 : 32)).Split('/');
            IPAddress network, host;
            if (!IPAddress.TryParse(parts[0], out network) || !IPAddress.TryParse(address.Split('/')[0], out host) || network.AddressFamily != host.AddressFamily)
            {
                return false;
            }

            var prefix = int.Parse(parts[1]);
            var a = network.GetAddressBytes();
            var b = host.GetAddressBytes();
            for (var bit = 0; bit < prefix; bit++)
            {
                var mask = 0x80 >> (bit % 8);
                if ((a[bit / 8] & mask) != (b[bit / 8] & mask))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
