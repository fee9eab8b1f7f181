/*
 * Static factory for the shared logging infrastructure. The event server, system information,
 * configuration provider and check-timer provider are each built on first request, and that same
 * instance is handed out until Reset; the configuration helper is new on every call. The
 * configuration and timer factories take the event server and settings as arguments, so those are
 * obtained first.
 */
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.IO;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Common
{
    public static class QLCommon
    {
        private static IConfigurationSettingsProvider _configurationSettingsProvider;

        /// <summary>
        /// Arguments matter only on the first call after Reset; later calls return the cached
        /// provider even if a different event server, info or path is passed.
        /// </summary>
        public static IConfigurationSettingsProvider ConfigurationFactory(IEventServer eventServer, ISystemInformation info, string path = "")
        {
            return _configurationSettingsProvider ?? (_configurationSettingsProvider = new ConfigurationSettingsProvider(eventServer, info, path));
        }

        public static IConfigurationSettingsHelper ConfigurationHelperFactory(IConfigurationSettingsProvider settings, IQLLogger logger)
        {
            return new ConfigurationSettingsHelper(settings, logger);
        }

        private static ISystemInformation _systemInformation;

        public static ISystemInformation SystemInformationFactory()
        {
            return _systemInformation ?? (_systemInformation = new SystemInformation());
        }

        private static IEventServer _eventServer;

        public static IEventServer EventServerFactory()
        {
            return _eventServer ?? (_eventServer = new EventServer());
        }
        
        private static ICheckTimerProvider _checkTimerProvider;

        public static ICheckTimerProvider CheckTimerProviderFactory(IConfigurationSettingsProvider settings, IEventServer eventServer, IQLLogger logger)
        {
            return _checkTimerProvider ?? (_checkTimerProvider = new CheckTimerProvider(settings, eventServer, logger));
        }

        /// <summary>
        /// Only drops the cached references, so the next factory call builds new objects; the old
        /// instances are not deactivated and holders keep using them.
        /// </summary>
        public static void Reset()
        {
            _systemInformation = null;
            _configurationSettingsProvider = null;
            _eventServer = null;
            _checkTimerProvider = null;
        }
    }
}
