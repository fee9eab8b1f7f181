/*
 * Contract recording a produced filter along with its trace value, globals, resource type, action,
 * context and message. One overload takes a single rule and its condition, the other takes several
 * rules and their conditions.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.Interfaces.Logging
{
    public interface IRulesEngineFilterAuditLogger
    {
        void Log(string traceValue, string filter, Dictionary<string, object> globals, string preparsedConditon,
            IRulesEngineRule rule, Type resourceType, string action, long context, string message);

        void Log(string traceValue, string filter, Dictionary<string, object> globals, IEnumerable<string> preparsedConditons,
            IEnumerable<IRulesEngineRule> rules, Type resourceType, string action, long context, string message);
    }
}
