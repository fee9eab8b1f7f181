/*
 * No-op system logger: every Debug, Info, Warn and Error overload, with or without an exception,
 * returns at once and writes nothing.
 */
using System;
using Garvovex.RulesEngine.Interfaces.Logging;

namespace Garvovex.RulesEngine.DefaultImplementations
{
    class DefaultSystemLogger : IRulesEngineSystemLogger
    {
        public void Debug(string message)
        {
        }


        public void Info(string message)
        {
        }


        public void Warn(string message)
        {
        }

        public void Warn(string message, Exception ex)
        {
        }

        public void Error(string message)
        {
        }

        public void Error(string message, Exception ex)
        {
        }
    }
}
