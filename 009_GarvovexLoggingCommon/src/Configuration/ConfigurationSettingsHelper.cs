/*
 * Saves, updates and reports the logging database connection strings and logging app settings,
 * taking option objects as input. SerializeConfigSettings takes SetupOptions and saves a writer
 * and a reader connection string. UpdateConfigSettings takes UpdateOptions and changes only the
 * connection strings or app settings whose option values are non-empty. GetConfigSettings formats
 * the current values into a text block. Everything goes through the shared settings provider: its
 * ConnectionStringsProvider holds the connection strings, and GetSetting/SetSetting hold the app
 * settings.
 */
using System;
using Garvovex.Logging.Common.IO;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Garvovex.Logging.Common.Properties;

namespace Garvovex.Logging.Common.Configuration
{
    internal class ConfigurationSettingsHelper : ActionableObject, IConfigurationSettingsHelper
    {
        /// <summary>
        /// Source of both the connection strings provider and the key/value app settings; every
        /// method reads or writes through it.
        /// </summary>
        private readonly IConfigurationSettingsProvider _settings;
        /// <summary>
        /// The methods return only a bool, so the logged resource message is the only record of why
        /// a save or update returned false.
        /// </summary>
        private readonly IQLLogger _logger;

        public ConfigurationSettingsHelper(IConfigurationSettingsProvider settings, IQLLogger logger)
        {
            _settings = settings;
            _logger = logger;
        }

        /// <summary>
        /// Any options object other than SetupOptions logs an error and returns false; true means
        /// both the writer and reader entries were saved.
        /// </summary>
        public bool SerializeConfigSettings(OptionsBase options)
        {
            if (options is SetupOptions setupOptions)
            {
                var provider = _settings.ConnectionStringsProvider;
                // One properties object serves both saves: it is built here for the writer, then
                // renamed and given the reader credentials below, so host, port and database name
                // are identical in both entries.
                ILogDbConnectionStringProperties logConnectionString = new LogDbConnectionStringProperties("qlogs_writer", "qlogs_writer", setupOptions.WriterPswd, setupOptions.HostName, setupOptions.Port, setupOptions.DBName);
                // The writer is saved first; if that fails, the reader is never attempted.
                if (!provider.UpdateConnectionString(logConnectionString))
                {
                    _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToSaveConnectionSettings);
                    return false;
                }

                // If the reader save below fails, the writer entry saved above is not reverted
                // here, so the two entries can differ.
                logConnectionString.ConnStrName = "qlogs_reader";
                logConnectionString.UserId = "qlogs_reader";
                logConnectionString.Password = setupOptions.ReaderPswd;
                if (!provider.UpdateConnectionString(logConnectionString))
                {
                    _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToSaveConnectionSettings);
                    return false;
                }

                _logger.Log(QLLoggerLevel.INFO, Resources.SuccessfullySavedConnectionSettings);
                return true;
            }

            _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToSaveConnectionSettings);
            return false;
        }

        /// <summary>
        /// Returns true with nothing written when no relevant field is set. Otherwise it applies
        /// connection string changes before app settings, and returns false at the first failed
        /// connection string save.
        /// </summary>
        public bool UpdateConfigSettings(OptionsBase options)
        {
            if (options is UpdateOptions updateOptions)
            {
                var isConnectionStringUpdateRequired = true;
                var isConfigSettingsUpdateRequired = true;
                // Null and empty count alike; e.g. with only FileLogging = "off" this flag stays
                // true only for the app settings branch, and no connection string is touched.
                if (string.IsNullOrEmpty(updateOptions.HostName) && string.IsNullOrEmpty(updateOptions.Port) &&
                    string.IsNullOrEmpty(updateOptions.DBName) && string.IsNullOrEmpty(updateOptions.WriterPswd) && string.IsNullOrEmpty(updateOptions.ReaderPswd))
                {
                    isConnectionStringUpdateRequired = false;
                }

                if (string.IsNullOrEmpty(updateOptions.FileLogging) && string.IsNullOrEmpty(updateOptions.DatabaseLogging) &&
                    string.IsNullOrEmpty(updateOptions.MaximumDBSizeInGB))
                {
                    isConfigSettingsUpdateRequired = false;
                }

                if (!isConnectionStringUpdateRequired && !isConfigSettingsUpdateRequired)
                {
                    return true;
                }

                if (isConnectionStringUpdateRequired)
                {
                    var provider = _settings.ConnectionStringsProvider;
                    // These checks only log which parts change; all five values, empty ones
                    // included, go into the properties object below.
                    if (!string.IsNullOrEmpty(updateOptions.HostName))
                    {
                        _logger.Log(QLLoggerLevel.INFO, Resources.UpdatingHostNameInConnectionString);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.Port))
                    {
                        _logger.Log(QLLoggerLevel.INFO, Resources.UpdatingPortInConnectionString);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.DBName))
                    {
                        _logger.Log(QLLoggerLevel.INFO, Resources.UpdatingDatabaseNameInConnectionString);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.WriterPswd))
                    {
                        _logger.Log(QLLoggerLevel.INFO, Resources.UpdatingWriterPasswordInConnectionString);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.ReaderPswd))
                    {
                        _logger.Log(QLLoggerLevel.INFO, Resources.UpdatingReaderPasswordInConnectionString);
                    }

                    // Same writer-then-reader sequence as SerializeConfigSettings, reporting
                    // failure with the update message.
                    ILogDbConnectionStringProperties logConnectionString = new LogDbConnectionStringProperties("qlogs_writer", "qlogs_writer", updateOptions.WriterPswd, updateOptions.HostName, updateOptions.Port, updateOptions.DBName);
                    if (!provider.UpdateConnectionString(logConnectionString))
                    {
                        _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToUpdateConnectionSettings);
                        return false;
                    }

                    logConnectionString.ConnStrName = "qlogs_reader";
                    logConnectionString.UserId = "qlogs_reader";
                    logConnectionString.Password = updateOptions.ReaderPswd;
                    if (!provider.UpdateConnectionString(logConnectionString))
                    {
                        _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToUpdateConnectionSettings);
                        return false;
                    }

                    _logger.Log(QLLoggerLevel.INFO, Resources.SuccessfullyUpdatedConnectionSettings);
                }

                if (isConfigSettingsUpdateRequired)
                {
                    if (!string.IsNullOrEmpty(updateOptions.FileLogging))
                    {
                        _logger.Log(QLLoggerLevel.INFO, string.Format(Resources.UpdatingFileLoggingInAppSettings, updateOptions.FileLogging));
                        // Any value other than a case-insensitive "ON" becomes "False"; e.g. "on"
                        // gives "True", "OFF" gives "False". UpdateOptions.IsValidLogSettings
                        // accepts only ON and OFF.
                        var fileLoggingValue = updateOptions.FileLogging.Equals("ON", StringComparison.InvariantCultureIgnoreCase) ? "True" : "False";
                        _settings.SetSetting("LoggingToFileEnabled", fileLoggingValue);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.DatabaseLogging))
                    {
                        _logger.Log(QLLoggerLevel.INFO, string.Format(Resources.UpdatingDatabaseLoggingInAppSettings, updateOptions.DatabaseLogging));
                        var CenteralizedLoggingValue = updateOptions.DatabaseLogging.Equals("ON", StringComparison.InvariantCultureIgnoreCase) ? "True" : "False";
                        _settings.SetSetting("CentralizedLoggingEnabled", CenteralizedLoggingValue);
                    }

                    if (!string.IsNullOrEmpty(updateOptions.MaximumDBSizeInGB))
                    {
                        _logger.Log(QLLoggerLevel.INFO, string.Format(Resources.UpdatingMaxDBSizeInAppSettings, updateOptions.MaximumDBSizeInGB));
                        // Stored as the raw option string; GetConfigSettings reads it back as an
                        // int.
                        _settings.SetSetting("MaximumDatabaseSizeInGB", updateOptions.MaximumDBSizeInGB);
                    }
                }
                // No result from SetSetting is inspected, so reaching here returns true.
                return true;
            }

            _logger.Log(QLLoggerLevel.ERROR, Resources.FailedToUpdateConnectionSettings);
            return false;
        }

        /// <summary>
        /// Fills msg with a tab-indented, newline-separated summary and returns true in every case.
        /// Missing values show the fallback passed to each getter, such as "Unknown" for host and
        /// port.
        /// </summary>
        public bool GetConfigSettings(out string msg)
        {
            var provider = _settings.ConnectionStringsProvider;
            // A value below DEFAULT_DB_MIN_SIZE is reported as not enforced; otherwise, e.g. 20
            // prints "Max db size(20GB) enforced".
            var maxDbSize = _settings.GetSetting<int>("MaximumDatabaseSizeInGB", LoggingConstants.DEFAULT_DB_MAX_SIZE);

            // Host, database name and port come from the writer entry alone, because the save
            // methods write the same values into both entries.
            msg = $"\tCentralizedLoggingEnabled: {_settings.GetSetting<string>("CentralizedLoggingEnabled", null)}\n" +
                  $"\tLoggingToFileEnabled: {_settings.GetSetting<string>("LoggingToFileEnabled", null)}\n" +
                  $"\tMaximumDatabaseSizeInGB: {(maxDbSize < LoggingConstants.DEFAULT_DB_MIN_SIZE ? "Max db size not enforced" : $"Max db size({maxDbSize}GB) enforced")}\n" +
                  $"\tDB Host: {provider.GetHost("qlogs_writer", "Unknown")}\n" +
                  $"\tDB Name: {provider.GetDatabaseName("qlogs_writer", "QLogs")}\n" +
                  $"\tDB Writer User: {provider.GetUser("qlogs_writer", "qlogs_writer")}\n" +
                  $"\tDB Reader User: {provider.GetUser("qlogs_reader", "qlogs_reader")}\n" +
                  $"\tDB Port: {provider.GetPort("qlogs_writer", "Unknown")}\n";

            return true;
        }
    }
}
