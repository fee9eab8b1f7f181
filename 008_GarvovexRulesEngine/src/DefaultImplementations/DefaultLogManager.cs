/*
 * Hands out the default loggers, which do nothing. Each getter ignores the type it is given and
 * returns one static instance shared by every caller, which works because these loggers hold no
 * state.
 */
using Garvovex.RulesEngine.Interfaces.Logging;
using System;

namespace Garvovex.RulesEngine.DefaultImplementations
{
    class DefaultLogManager : IRulesEngineLogManager
    {
        /// <summary>
        /// Created once, when the type is initialised.
        /// </summary>
        private static readonly IRulesEngineSystemLogger _rulesEngineSystemLogger = new DefaultSystemLogger();
        private static readonly IRulesEngineEvaluationAuditLogger _rulesEngineEvaluationAuditLogger = new DefaultEvaluationAuditLogger();
        private static readonly IRulesEngineFilterAuditLogger _rulesEngineFilterAuditLogger = new DefaultFilterAuditLogger();

        public IRulesEngineSystemLogger GetSystemLogger(Type typeToLogFrom)
        {
            return _rulesEngineSystemLogger;
        }

        public IRulesEngineEvaluationAuditLogger GetRulesEvaluationAuditLogger(Type typeToLogFrom)
        {
            return _rulesEngineEvaluationAuditLogger;
        }

        public IRulesEngineFilterAuditLogger GetRulesEngineFilterAuditLogger(Type typeToLogFrom)
        {
            return _rulesEngineFilterAuditLogger;
        }
    }
}
