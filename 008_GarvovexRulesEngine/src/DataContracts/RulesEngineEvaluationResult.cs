/*
 * Mutable record of one rule evaluation: the allow decision, a rule container, an evaluation
 * state, and an error position and message.
 */
using System.Collections.Concurrent;
using Garvovex.RulesEngine.Cache;

namespace Garvovex.RulesEngine.DataContracts
{
    public class RulesEngineEvaluationResult
    {
        public bool Allowed { get; set; }
        public RuleContainer RuleContainer { get; set; }
        public RulesEngineEvaluationState RulesEngineEvaluationState { get; set; }
        public int ErrorAt { get; set; }
        public string ErrorMessage { get; set; }
    }
}
