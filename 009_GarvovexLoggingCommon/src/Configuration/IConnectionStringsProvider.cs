using System;


namespace Garvovex.Logging.Common.Configuration
{
    /// <summary>
    /// The purpose of this interface is to have a more user friendly alias
    /// for connectionStrings.  For example, instead of using
    /// System.Configuration.ConfigurationManager.ConnectionStrings["logdb"],
    /// an instance of the IConnectionStringsProvider interface can be used with a more
    /// simple form, for example GetConnectionString("logdb", defaultValue)
    /// </summary>
    public interface IConnectionStringsProvider
    {
        /// <summary>
        /// Get the connection string
        /// </summary>
        /// <param name="key">connection string key</param>
        /// <param name="defaultValue">fallback connection string</param>
        /// <returns>proper connection string</returns>
        String GetConnectionString(String key, String defaultValue);

        /// <summary>
        /// Get the db provider name
        /// </summary>
        /// <param name="key">db connection string key</param>
        /// <param name="defaultVlaue">fallback db provider name</param>
        /// <returns>proper db provider name</returns>
        String GetDbProviderName(String key, String defaultVlaue);

        /// <summary>
        /// Get Server Port
        /// </summary>
        /// <param name="key">db connection string key</param>
        /// <param name="defaultValue">fallback db port</param>
        /// <returns>proper db port</returns>
        string GetPort(string key, string defaultValue);

        /// <summary>
        /// Get Server Host
        /// </summary>
        /// <param name="key">db connection string key</param>
        /// <param name="defaultValue">fallback db host</param>
        string GetHost(string key, string defaultValue);

        /// <summary>
        /// Get User Id
        /// </summary>
        /// <param name="key">db connection string key</param>
        /// <param name="defaultValue">fallback db user</param>
        string GetUser(string key, string defaultValue);

        /// <summary>
        /// Get Database Name
        /// </summary>
        /// <param name="key">db connection string key</param>
        /// <param name="defaultValue">fallback db name</param>
        string GetDatabaseName(string key, string defaultValue);

        /// <summary>
        /// Retrieve the connection string name
        /// </summary>
        string GetConnStrName(string key, string defaultValue);

        /// <summary>
        /// Update the connection string information
        /// </summary>
        bool UpdateConnectionString(ILogDbConnectionStringProperties csp);
    }
}
