/*
 * No-op filter audit logger. Both Log overloads ignore every argument and write nothing: one takes
 * a single rule and condition, the other takes sequences of rules and conditions.
 */
using System;
using System.Collections.Generic;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.Interfaces.Logging;

namespace Garvovex.RulesEngine.DefaultImplementations
{
    class DefaultFilterAuditLogger : IRulesEngineFilterAuditLogger
    {
        public void Log(string traceValue, string filter, Dictionary<string, object> globals, string preparsedConditon, IRulesEngineRule rule, Type resourceType, string action, long context, string message)
        {
        }

        public void Log(string traceValue, string filter, Dictionary<string, object> globals, IEnumerable<string> preparsedConditons, IEnumerable<IRulesEngineRule> rules, Type resourceType, string action, long context, string message)
        {
        }
    }
}
