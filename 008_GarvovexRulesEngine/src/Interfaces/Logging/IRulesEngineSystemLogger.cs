/*
 * Leveled logger for debug, info, warn and error messages; warn and error can also take an
 * exception.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces.Logging
{
    public interface IRulesEngineSystemLogger
    {
        void Debug(string message);
        void Info(string message);
        void Warn(string message);
        void Warn(string message, Exception ex);
        void Error(string message);
        void Error(string message, Exception ex);
    }
}
