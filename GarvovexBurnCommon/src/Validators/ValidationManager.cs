using System;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text.RegularExpressions;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;
using Npgsql;

namespace Garvovex.Burn.Common.Validators
{
    /// <summary>
    /// Checks what a user entered; each method returns an error message, or an empty string
    /// when the value is valid.
    /// </summary>
    public class ValidationManager : IValidationManager
    {
        private const int DefaultPostgreSqlPort = 5432;
        private readonly ILogger _logger;
        private readonly IFileSystemManager _fileSystemManager;

        public ValidationManager(ILogger logger, IFileSystemManager fileSystemManager)
        {
            _logger = logger;
            _fileSystemManager = fileSystemManager;
        }

        /// <summary>
        /// Logs on as DOMAIN\user (a local account when the domain is "." or this machine).
        /// </summary>
        public string ValidateUser(string userWithDomain, SecureString password)
        {
            var parts = userWithDomain.Split('\\');
            var domain = parts.Length == 2 ? parts[0] : null;
            var local = domain == null || domain == "." || domain.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            try
            {
                using (var context = local ? new PrincipalContext(ContextType.Machine) : new PrincipalContext(ContextType.Domain, domain))
                {
                    return context.ValidateCredentials(parts[parts.Length - 1], SecureStringHelper.ConvertSecureStringToString(password))
                        ? string.Empty
                        : $"The user name or password of {userWithDomain} is incorrect.";
                }
            }
            catch (Exception e) when (e is PrincipalException || e is PlatformNotSupportedException || e is NotImplementedException)
            {
                return $"The user {userWithDomain} could not be validated: {e.Message}";
            }
        }

        public string ValidatePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return "The path is not given.";
            }

            return path.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || !Path.IsPathRooted(path) ? $"The path {path} is not a valid absolute path." : string.Empty;
        }

        public string ValidateNetworkPath(string path)
        {
            var error = ValidatePath(path);
            if (!string.IsNullOrEmpty(error))
            {
                return error;
            }

            return Regex.IsMatch(path, @"^\\\\[^\\]+\\[^\\]+") ? string.Empty : $"The path {path} is not a network path (\\\\server\\share).";
        }

        public string ValidateSharedFoldersPath(string userWithDomain, string password, string sharedRootFolder, string staticContentRoot, string archivedLogsRoot, string appsRoot)
        {
            return new FolderValidator().ValidateSharedFolders(userWithDomain, password, sharedRootFolder, staticContentRoot, archivedLogsRoot, appsRoot, _logger);
        }

        public string ValidatePort(string port)
        {
            int value;
            return int.TryParse(port, out value) && value > 0 && value <= 65535 ? string.Empty : $"The port {port} is not a number from 1 to 65535.";
        }

        /// <summary>
        /// "*" or a comma-separated list of addresses and host names.
        /// </summary>
        public string ValidateListenAddresses(string listenAddresses)
        {
            if (string.IsNullOrWhiteSpace(listenAddresses))
            {
                return "No listen address is given.";
            }

            var invalid = listenAddresses.Split(',').Select(x => x.Trim()).FirstOrDefault(x => x != "*" && Uri.CheckHostName(x) == UriHostNameType.Unknown);
            return invalid == null ? string.Empty : $"The listen address {invalid} is not valid.";
        }

        /// <summary>
        /// A comma-separated list of address/prefix ranges, e.g. 10.0.0.0/8.
        /// </summary>
        public string ValidateIpRange(string ipRange)
        {
            if (string.IsNullOrWhiteSpace(ipRange))
            {
                return "No IP range is given.";
            }

            foreach (var range in ipRange.Split(',').Select(x => x.Trim()))
            {
                var parts = range.Split('/');
                IPAddress address;
                int prefix;
                if (parts.Length != 2 || !IPAddress.TryParse(parts[0], out address) || !int.TryParse(parts[1], out prefix)
                    || prefix < 0 || prefix > (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? 128 : 32))
                {
                    return $"The IP range {range} is not valid.";
                }
            }

            return string.Empty;
        }

        public string ValidateMaxConnections(string maxConnections)
        {
            int value;
            return int.TryParse(maxConnections, out value) && value > 0 ? string.Empty : $"The maximum number of connections {maxConnections} is not a positive number.";
        }

        public string ValidateDatabasePasswordIllegalCharacters(string charactersToExclude, SecureString password)
        {
            var text = SecureStringHelper.ConvertSecureStringToString(password) ?? string.Empty;
            var illegal = text.Where(x => charactersToExclude.IndexOf(x) >= 0).Distinct().ToArray();
            return illegal.Length == 0 ? string.Empty : "The password holds characters that are not allowed: " + new string(illegal);
        }

        /// <summary>
        /// Logs on as the superuser postgres to the local database server whose data folder is
        /// given (its port read from the folder's postgresql.conf).
        /// </summary>
        public string ValidateDatabaseSuperuserPassword(SecureString password, string postgresBinariesDir, string postgresDatabaseDir)
        {
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = "localhost",
                Port = ReadPort(postgresDatabaseDir),
                Username = "postgres",
                Password = SecureStringHelper.ConvertSecureStringToString(password),
                Database = "postgres",
                Pooling = false
            };
            try
            {
                using (var connection = new NpgsqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                }

                return string.Empty;
            }
            catch (NpgsqlException e)
            {
                _logger.AppendToLog("Superuser log-on failed: " + e.Message);
                return "The password of the database superuser is incorrect: " + e.Message;
            }
        }

        private int ReadPort(string postgresDatabaseDir)
        {
            var configPath = Path.Combine(postgresDatabaseDir, FileConstants.POSTGRESQL_CONF_FILE_NAME);
            if (!_fileSystemManager.FileExists(configPath))
            {
                return DefaultPostgreSqlPort;
            }

            var port = _fileSystemManager.ReadTextFromFile(configPath).Split('\n').Select(x => Regex.Match(x, @"^\s*port\s*=\s*(\d+)")).FirstOrDefault(x => x.Success);
            return port != null ? int.Parse(port.Groups[1].Value) : DefaultPostgreSqlPort;
        }
    }
}
