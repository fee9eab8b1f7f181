/*
 * Contract for selecting parsed rules by resource, action bits and category, optionally including
 * disabled rules; ruleContext defaults to ALL_CONTEXTS, with the low 32 bits set. It also checks
 * whether a named custom property definition exists for a resource type.
 */
using System.Collections.Generic;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine
{
    public interface IRuleRepository
    {
        IEnumerable<ParsedRule> GetRulesForEvaluation(string resource, long actions, string ruleCategory, bool includeDisabledRules, long ruleContext = RulesEngineConstants.ALL_CONTEXTS);
        IEnumerable<ParsedRule> GetRulesForEvaluationExpression(string resource, long actions, string ruleCategory, bool includeDisabledRules, long ruleContext = RulesEngineConstants.ALL_CONTEXTS);
        bool CustomPropertyDefinitionExistsFor(IModelRegistry modelRegistry, System.Type resourceType, string cpDefName);
    }
}
