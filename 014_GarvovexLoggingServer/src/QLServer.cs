/*
 * Lazily creates one shared logger, log server and platform agent, and hands back the same
 * instance on later calls. The arguments matter only on the call that creates an instance. Reset
 * drops all three references so that the next factory calls build new ones.
 */
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Garvovex.Logging.Database;
using Garvovex.Logging.Server.Log4Net.Logger;

namespace Garvovex.Logging.Server
{
    public class QLServer
    {
        private static IQLLogger _localLogger;
        private static ILogServer _logServer;
        private static IPlatformAgent _platformAgent;

        public static IQLLogger LoggerFactory(IConfigurationSettingsProvider settings, IEventServer eventServer)
        {
            // The settings and event server are used only when no logger exists yet. Later calls
            // ignore them.
            return _localLogger ?? (_localLogger = new QLLogger(settings, eventServer));
        }

        public static ILogServer LogServerFactory(IConfigurationSettingsProvider settings, IQLLogger logger, ILogDatabase logsDB, IEventServer eventServer)
        {
            // The dependencies are captured by the first log server built. Later calls return that
            // server unchanged.
            return _logServer ?? (_logServer = new Log4Net.LogServer(settings, logger, logsDB, eventServer));
        }

        public static IPlatformAgent PlatformAgentFactory(IConfigurationSettingsProvider settings, IQLLogger logger, IEventServer eventServer)
        {
            return _platformAgent ?? (_platformAgent = new Platform.PlatformAgent(settings, logger, eventServer));
        }

        /// <summary>
        /// References are dropped without calling Deactivate, so any teardown must happen before
        /// calling Reset.
        /// </summary>
        public static void Reset()
        {
            _localLogger = null;
            _logServer = null;
            _platformAgent = null;
        }
    }
}
