using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Common.Configuration
{
    /// <summary>
    /// Each method reports success as a bool rather than by throwing. GetConfigSettings also
    /// returns its text through msg.
    /// </summary>
    public interface IConfigurationSettingsHelper
    {
        /// <summary>
        /// Using the refelection to enumerate all the properties and the corresponding property attribute
        /// to modify the application configration settings. The writable Json format of the config information
        /// are copied back to <see cref="OptionsBase"/> options 
        /// </summary>
        bool SerializeConfigSettings(OptionsBase options);

        /// <summary>
        /// Using the refelection to enumerate all the properties and the corresponding property attribute
        /// to modify the application configration settings.
        /// </summary>
        bool UpdateConfigSettings(OptionsBase options);

        /// <summary>
        /// Using the refelection to enumerate all the properties and the corresponding property attribute
        /// to get information from the application configration settings.
        /// </summary>
        bool GetConfigSettings(out string msg);
    }
}
