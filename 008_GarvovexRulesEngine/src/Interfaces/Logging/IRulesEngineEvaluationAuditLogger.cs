/*
 * Contract recording one evaluation result along with its trace value, pre-parsed condition,
 * globals, their types and a message.
 */
using System.Collections.Generic;
using Garvovex.RulesEngine.DataContracts;

namespace Garvovex.RulesEngine.Interfaces.Logging
{
    public interface IRulesEngineEvaluationAuditLogger
    {
        void Log(string traceValue, RulesEngineEvaluationResult result, string preParsedCondition, Dictionary<string, object> globals, Dictionary<string, System.Type> globalTypes, string message);
    }
}
