/*
 * Reads a single value from an XML file by loading it into a DataSet, where each section element
 * becomes a table and its child values become columns. Only the first row of a section is
 * consulted. A missing file, no tables, an absent section or an absent column are each logged and
 * yield an empty string. Any exception does the same after its message and stack trace are logged.
 * The nested enums and qibPath are not referenced inside this class.
 */
namespace QibWebchatService.Services
{
    using System;
    using System.Data;
    using System.IO;
    using Extensions;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Provides key/value settings interface operations on the system configuration file.
    /// </summary>
    public class ConfigurationService
    {
        private static readonly string Module = "ConfigurationService";
        /// <summary>
        /// Colon-separated configuration key; it is public, static and not readonly.
        /// </summary>
        public static string qibPath = "QIBPath:Path";

        private readonly ILogger _logger;

        public ConfigurationService(ILoggerFactory loggerFactory)
        {
            this._logger = loggerFactory.CreateLogger<ConfigurationService>();
        }

        #region Fields
        /// <summary>
        /// Config Sections
        /// </summary>
        public enum Section
        {
            Security,
            WebChatConfiguration
        }

        /// <summary>
        /// ConfigField enum
        /// </summary>
        public enum ConfigField
        {
            URL
        }

        /// <summary>
        /// SecurityField enum
        /// </summary>
        public enum SecurityField
        {
            Token
        }

        /// <summary>
        /// SecurityKey enum
        /// </summary>
        public enum SecurityKey
        {
            licenseNumber,
            licenseSubscriptionRange,
            isChannelEnabled,
            isBlacklisted,
            licensePrefix
        }
        #endregion

        /// <summary>
        /// Gets a parameter from the system configuration file.
        /// </summary>
        /// <param name="systemPath">The system path.</param>
        /// <param name="configSectionName">Name of the configuration section.</param>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns>The parameter value, or an empty string when it is not found.</returns>
        
        public string GetConfigParameter(string systemPath, string configSectionName, string parameterName)
        {
            string sourceFunction = "GetConfigParameter";
            try
            {
                var filePath = systemPath;

                // File.Exists returns false for a null, empty or missing path, so these cases
                // reach the error log instead of throwing.
                if (File.Exists(filePath))
                {
                    DataSet ds = new DataSet();
                    // The schema is inferred from the XML. For example,
                    // <Root><Security><Token>x</Token></Security></Root> gives a table "Security"
                    // with a column "Token" holding "x".
                    ds.ReadXml(filePath);

                    // ds was just constructed and cannot be null here, so only the no-tables case
                    // can occur.
                    if (ds == null || ds.Tables.Count == 0)
                    {
                        _logger.LogInformation(Module, sourceFunction, "Garvovex Insight Bot", "System configuration file might be empty.", true);
                    }
                    else
                    {
                        if (ds.Tables.Contains(configSectionName))
                        {
                            DataTable dt = ds.Tables[configSectionName];

                            if (dt.Columns.Contains(parameterName))
                            {
                                // Only the first row is read; a section repeated in the file adds
                                // rows that are ignored. A DBNull cell converts to an empty
                                // string. A table without rows throws here and ends in the catch
                                // below.
                                return dt.Rows[0][parameterName].ToString();
                            }
                            else
                            {
                                _logger.LogWarning(Module, sourceFunction, "Garvovex Insight Bot", parameterName + " value not found.", true);
                            }
                        }
                        else
                        {
                            _logger.LogWarning(Module, sourceFunction, "Garvovex Insight Bot", configSectionName + " section not found in system configuration file.", true);
                        }
                    }
                }
                else
                {
                    _logger.LogError(Module, sourceFunction, "Garvovex Insight Bot", "System configuration file doesn't exist. Please, configure Garvovex Insight Bot.", true);
                }
            }
            catch (Exception ex)
            {
                // Failures are not rethrown. Callers get the same empty string as for a missing
                // value and cannot tell the two apart.
                _logger.LogError(Module, sourceFunction, "Garvovex Insight Bot", "Exception caught (while reading system configuration file)", true);
                _logger.LogError(Module, sourceFunction, "Garvovex Insight Bot", ex.Message, true);
                _logger.LogError(Module, sourceFunction, "Garvovex Insight Bot", ex.StackTrace, true);
            }

            return string.Empty;
        }
    }
}
