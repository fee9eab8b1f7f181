using Garvovex.Logging.Common.IO;


namespace Garvovex.Logging.Common.Configuration
{
    /// <summary>
    /// The single entry point for typed settings, host information and database connection details.
    /// </summary>
    public interface IConfigurationSettingsProvider
    {
        /// <summary>
        /// Retrieves an application setting for the specified key and converts 
        /// the text value to the equivalant .Net type defined via TypeConverter.
        /// </summary>
        /// <typeparam name="T">of the requested setting</typeparam>
        /// <param name="key">of the requested setting</param>
        /// <param name="defaultValue">defaultValue used if key is not found in the config file</param>
        /// <returns>converted setting value</returns>
        T GetSetting<T>(string key, T defaultValue = default);

        /// <summary>
        /// Sets the specified application setting value for the specified key.
        /// </summary>
        /// <param name="key">of the setting to be updated</param>
        /// <param name="value">to be placed in the key</param>
        /// <returns>true if setting was set</returns>
        bool SetSetting(string key, string value);

        /// <summary>
        /// The file IO related methods of this class provide access to the most
        /// critical file IO model paths.
        /// </summary>
        ISystemInformation SystemInformation { get; }

        /// <summary>
        /// All the connection strings associated with the configured connection provider.
        /// usually a shorthand alias to an underlying connection provider implementation
        /// </summary>
        IConnectionStringsProvider ConnectionStringsProvider { get; }
    }
}
