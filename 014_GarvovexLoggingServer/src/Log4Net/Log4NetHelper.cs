/*
 * Extension methods that turn a level name or a QLLoggerLevel value into the matching log4net
 * level, so callers can hand either form straight to log4net. Unknown names map to All and
 * unmatched enum values map to Warn.
 */
using Garvovex.Logging.Common.Logging;

namespace Garvovex.Logging.Server.Log4Net
{
    internal static class Log4NetHelper
    {
        public static log4net.Core.Level ToLevel(this string strLevel)
        {
            // The name is lower-cased with the current culture, so "ERROR" and "Error" both match.
            // A null string throws here. Any name not listed, such as "trace", falls through to
            // All below.
            switch (strLevel.ToLower())
            {
                case "off":
                    return log4net.Core.Level.Off;

                case "fatal":
                    return log4net.Core.Level.Fatal;

                case "error":
                    return log4net.Core.Level.Error;

                case "warn":
                    return log4net.Core.Level.Warn;

                case "info":
                    return log4net.Core.Level.Info;

                case "debug":
                    return log4net.Core.Level.Debug;

                case "all":
                    return log4net.Core.Level.All;
            }

            return log4net.Core.Level.All;
        }

        /// <summary>
        /// QLLoggerLevel.warn has no case of its own and reaches the Warn return below, together
        /// with any other unmatched value.
        /// </summary>
        public static log4net.Core.Level ToLevel(this QLLoggerLevel qLevel)
        {
            switch (qLevel)
            {
                case QLLoggerLevel.debug:
                    return log4net.Core.Level.Debug;

                case QLLoggerLevel.error:
                    return log4net.Core.Level.Error;

                case QLLoggerLevel.fatal:
                    return log4net.Core.Level.Fatal;

                case QLLoggerLevel.info:
                    return log4net.Core.Level.Info;

            }

            return log4net.Core.Level.Warn;
        }
    }
}
