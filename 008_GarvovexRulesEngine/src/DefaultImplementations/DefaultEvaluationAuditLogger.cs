/*
 * No-op evaluation audit logger: Log accepts the result, condition, globals and message, then
 * discards them and writes nothing.
 */
using System;
using System.Collections.Generic;
using Garvovex.RulesEngine.DataContracts;
using Garvovex.RulesEngine.Interfaces.Logging;

namespace Garvovex.RulesEngine.DefaultImplementations
{
    class DefaultEvaluationAuditLogger : IRulesEngineEvaluationAuditLogger
    {
        public void Log(string traceValue, RulesEngineEvaluationResult result,string preParsedCondition, Dictionary<string, object> globals, Dictionary<string, Type> globalTypes, string message)
        {
        }
    }
}
