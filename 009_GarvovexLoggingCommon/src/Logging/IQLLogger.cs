/*
 * Severity levels plus the logger contract; Log and LogJson both take the level first and an
 * optional logger name last.
 */
using System;
namespace Garvovex.Logging.Common.Logging
{
    /// <summary>
    /// Aliases reuse the values 0 to 4, so Enum.Parse accepts each spelling, but ToString may print
    /// any name that shares the number.
    /// </summary>
    public enum QLLoggerLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
        // Other spellings the callers use
        Trace = DEBUG, debug = DEBUG, QL_DEBUG = DEBUG,
        Info = INFO, info = INFO,
        Warning = WARN, WARNING = WARN, warn = WARN, QL_WARN = WARN,
        Error = ERROR, error = ERROR, QL_ERROR = ERROR,
        fatal = FATAL,
    }

    public interface IQLLogger
    {
        void Log(QLLoggerLevel level, String msg = "", Exception ex = null, String logger = "");

        void LogJson(QLLoggerLevel level, String json = "", String logger = "");

        void Flush();
    }
}
