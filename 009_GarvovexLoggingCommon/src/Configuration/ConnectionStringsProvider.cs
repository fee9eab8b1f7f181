using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Common.Configuration
{
    /// <summary>
    /// A custom class that implements the ILogDbConnectionStringProperties for 
    /// custom connection string property parsing
    /// </summary>
    public class LogDbConnectionStringProperties:ILogDbConnectionStringProperties
    {
        /// <summary>
        /// The connection string name
        /// </summary>
        public string ConnStrName { get; set; }

        /// <summary>
        /// The authentication user id
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// The authentication password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// The actual host  
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// The actual port
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// The actual  database
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// The class constructor, initializes its properties
        /// </summary>
        /// <param name="connStrName"></param>
        /// <param name="newUserId"></param>
        /// <param name="newPass"></param>
        /// <param name="newHost"></param>
        /// <param name="newPort"></param>
        /// <param name="database"></param>
        public LogDbConnectionStringProperties(string connStrName, string newUserId, string newPass, string newHost, string newPort, string database)
        {
            ConnStrName = connStrName;
            UserId = newUserId;
            Password = newPass;
            Host = newHost;
            Port = newPort;
            Database = database;
        }

    }
    /// <summary>
    /// This class reads and updates the connectionStrings section of the shared Configuration
    /// object and raises its own change event.
    /// </summary>
    internal class ConnectionStringsProvider :ActionableObject, IConnectionStringsProvider
    {
        internal ConnectionStringsProvider(System.Configuration.Configuration config , IEventServer eventServer)
        {
            _loggingDllConfig = config;
            _connectionStringsSection = _loggingDllConfig.ConnectionStrings;
            _eventServer = eventServer;
        }

        /// <summary>
        /// Getter for the connection string
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue"> default connection string</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetConnectionString(string key, string defaultValue)
        {

            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            return GetConnString(key, defaultValue);
        }
        /// <summary>
        /// Getter for the provider name.
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">default provider name</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetDbProviderName(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            try
            {
                // A missing name throws NullReferenceException here, and the catch turns that into
                // defaultValue.
                var providerName = _connectionStringsSection.ConnectionStrings[key].ProviderName;
                return string.IsNullOrEmpty(providerName) ? defaultValue : providerName;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Getter for the host name
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">host default value</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetHost(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            try
            {
                // Keys in DbConnectionStringBuilder are case-insensitive, so "host" matches
                // "Host".
                var host = GetParsedConnectionStringValue(_connectionStringsSection.ConnectionStrings[key].ConnectionString, "host");
                return string.IsNullOrEmpty(host) ? defaultValue : host;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Getter for the port
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">port default value</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetPort(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            try
            {
                
                var port=GetParsedConnectionStringValue(_connectionStringsSection.ConnectionStrings[key].ConnectionString,"port");
                return string.IsNullOrEmpty(port) ? defaultValue : port;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Getter for user name
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">username default value</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetUser(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            try
            {
                var user= GetParsedConnectionStringValue(_connectionStringsSection.ConnectionStrings[key].ConnectionString,"User ID");
                return string.IsNullOrEmpty(user) ? defaultValue : user;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Getter for database
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">database default value</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetDatabaseName(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");
            try
            {
                var db = GetParsedConnectionStringValue(_connectionStringsSection.ConnectionStrings[key].ConnectionString, "Database");
                return string.IsNullOrEmpty(db) ? defaultValue : db;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Getter for the connection string name
        /// </summary>
        /// <param name="key">connection string identifier</param>
        /// <param name="defaultValue">default connection string name</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public string GetConnStrName(string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");
            try
            {
                var connStrName=_connectionStringsSection.ConnectionStrings[key].Name;
                return string.IsNullOrEmpty(connStrName) ? defaultValue : connStrName;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Updates the connection string
        /// </summary>
        /// <param name="csp"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public bool UpdateConnectionString(ILogDbConnectionStringProperties csp)
        {
            if (csp == null)
                throw new ArgumentNullException("csp");
            try
            {
                //If there is no connection string just use the default one
                var currentConnStr =
                    GetConnString(csp.ConnStrName,
                        "User ID=qlogs_writer;Password=WRITER_PASSWORD_PLACEHOLDER;Host=localhost;Port=4432;Database=QLogs;");
                
                // The section is decrypted before it is changed and encrypted again before the
                // final save.
                DecryptSection("connectionStrings");

                //Load the entire connection string in a connection string builder
                var connStrBuilder = new DbConnectionStringBuilder
                {
                    ConnectionString = currentConnStr
                };

               
                //Initialize the custom connection string properties with connection string values
                //To prevent duplicates
                foreach (KeyValuePair<string, object> key in connStrBuilder)
                {
                    // The builder holds keys in lowercase; any key other than these five makes the
                    // update fail with nothing changed.
                    switch (key.Key)
                    {
                        case "user id":
                            // A value supplied by the caller that differs from the stored one is
                            // kept; an empty one is filled from the stored string.
                            if (!key.Value.Equals(csp.UserId) && !string.IsNullOrEmpty(csp.UserId))
                                continue;
                            csp.UserId = (string) key.Value;
                            break;
                        case "password":
                            if (!key.Value.Equals(csp.Password) && !string.IsNullOrEmpty(csp.Password))
                                continue;
                            csp.Password = (string) key.Value;
                            break;
                        case "host":
                            if (!key.Value.Equals(csp.Host) && !string.IsNullOrEmpty(csp.Host))
                                continue;
                            csp.Host = (string) key.Value;
                            break;
                        case "port":
                            if (!key.Value.Equals(csp.Port) && !string.IsNullOrEmpty(csp.Port))
                                continue;
                            csp.Port = (string) key.Value;
                            break;
                        case "database":
                            if (!key.Value.Equals(csp.Database) && !string.IsNullOrEmpty(csp.Database))
                                continue;
                            csp.Database = (string) key.Value;
                            break;
                        default:
                            return false;
                    }
                }

                //Pass the new connection string properties to the connection string builder
                connStrBuilder["User ID"] =
                    !string.IsNullOrEmpty(csp.UserId) ? csp.UserId : "qlogs_writer";

                connStrBuilder["Password"] =
                    !string.IsNullOrEmpty(csp.Password) ? csp.Password : "WRITER_PASSWORD_PLACEHOLDER";

                connStrBuilder["Host"] =
                    !string.IsNullOrEmpty(csp.Host) ? csp.Host : "localhost";

                connStrBuilder["Port"] =
                    !string.IsNullOrEmpty(csp.Port) ? csp.Port : "4432";

                connStrBuilder["Database"] =
                    !string.IsNullOrEmpty(csp.Database) ? csp.Database : "QLogs";

                //Pass the connection string with credentials
                _connectionStringsSection = _loggingDllConfig.ConnectionStrings;
                _connectionStringsSection.ConnectionStrings[csp.ConnStrName].ConnectionString = connStrBuilder.ConnectionString + ";";
                EncryptSection("connectionStrings");

                //Refresh the config file
                ConfigurationManager.RefreshSection("connectionStrings");
                // The builder is cleared so that the credentials do not stay in it.
                connStrBuilder.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        public void SetupChangeNotifications()
        {
            _eventServer.RegisterEvent(QL_EVENT.QL_CONFIGURATION_CONNECTION_STRINGS_CHANGED,
                (eh, op) =>
                {

                    Delegate[] dgts = null;
                    switch (op)
                    {

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                            ConnectionStringsChanged += eh;
                            break;

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                            ConnectionStringsChanged -= eh;
                            break;

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:

                            if (ConnectionStringsChanged != null)
                                dgts = ConnectionStringsChanged.GetInvocationList();
                            break;
                    }

                    return dgts;
                });
        }

        public void TeardownChangeNotifications()
        {
            _eventServer.UnregisterEvent(QL_EVENT.QL_CONFIGURATION_CONNECTION_STRINGS_CHANGED);
        }

        public void OnConnectionStringsChanged(object src, FileSystemEventArgs args)
        {
            var newConnectionStrings = GetCurrentConnectionStrings();
            // Reference comparison, as in the settings provider; a re-read section is usually a
            // new object.
            if (_connectionStringsSection.Equals(newConnectionStrings))
                return;

            _connectionStringsSection = newConnectionStrings;
            try
            {
                ConnectionStringsChanged?.Invoke(this, new QLEventArgs());
            }
            catch (Exception)
            {
                //Do nothing
            }
        }
        // This event should be raised when a connection strings changed notification is received.
        event EventHandler<QLEventArgs> ConnectionStringsChanged;

        /// <summary>
        /// Getter for a connection field
        /// </summary>
        /// <param name="key">connection string name</param>
        /// <param name="defaultValue">The default value</param>
        /// <returns>The connection string value if provided or the default value</returns>
        private string GetConnString(string key, string defaultValue)
        {
            try
            {
                var connString = _connectionStringsSection.ConnectionStrings[key].ConnectionString;
                return string.IsNullOrEmpty(connString) ? defaultValue : connString;
            }
            catch(Exception)
            {
                return defaultValue;
            }
        }


        /// <summary>
        /// A parser for the connection string
        /// </summary>
        /// <param name="connStr">A connection string</param>
        /// <param name="key">The connection string element to retrieve</param>
        /// <returns></returns>
        private static string GetParsedConnectionStringValue(string connStr, string key)
        {
           // A missing key makes the indexer throw ArgumentException, and the callers turn that
           // into defaultValue.
           return new DbConnectionStringBuilder
           {
                ConnectionString = connStr
           }[key] as string;
        }

        private void EncryptSection(string sectionKey)
        {
            var appSection = _loggingDllConfig.GetSection(sectionKey);

            // Sections that are already protected or locked are left alone, so calling this twice
            // does not encrypt twice.
            if (appSection == null || appSection.SectionInformation.IsProtected
                || appSection.ElementInformation.IsLocked) return;
            // Encrypt the section.
            appSection.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
            // ForceSave makes the protected form get written even when no value has changed.
            appSection.SectionInformation.ForceSave = true;
            ConfigurationSettingsProvider.Save(_loggingDllConfig);
        }
        private void DecryptSection(string sectionKey)
        {
            var appSection = _loggingDllConfig.GetSection(sectionKey);

            // Decryption happens only in memory; nothing is saved here.
            if (appSection == null || !appSection.SectionInformation.IsProtected 
                || appSection.ElementInformation.IsLocked) return;
            // Remove encryption.
            appSection.SectionInformation.UnprotectSection();

        }

        private ConnectionStringsSection GetCurrentConnectionStrings()
        {
            try
            {
                var fileMap = new ExeConfigurationFileMap
                {
                    ExeConfigFilename = _loggingDllConfig.FilePath
                };

                return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).ConnectionStrings;
            }
            catch (Exception)
            {
                return _connectionStringsSection;
            }
        }


        private ConnectionStringsSection _connectionStringsSection;
        private readonly System.Configuration.Configuration _loggingDllConfig;
        private readonly IEventServer _eventServer;
    }
}
