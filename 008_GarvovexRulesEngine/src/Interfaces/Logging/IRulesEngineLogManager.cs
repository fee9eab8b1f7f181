/*
 * Factory that returns the system, evaluation-audit and filter-audit loggers, each tied to the
 * type that logs.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces.Logging
{
    public interface IRulesEngineLogManager
    {
        IRulesEngineSystemLogger GetSystemLogger(Type typeToLogFrom);
        IRulesEngineEvaluationAuditLogger GetRulesEvaluationAuditLogger(Type typeToLogFrom);
        IRulesEngineFilterAuditLogger GetRulesEngineFilterAuditLogger(Type typeToLogFrom);
    }
}
