/*
 * Selects cached parsed rules for evaluation and answers lookups against the custom property
 * definition cache and the cached role list. The two public rule queries share one filter chain
 * and differ only in which compiled filter of the rule is matched against the resource name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine
{
    internal class RuleRepository : IRuleRepository
    {
        private readonly IRuleCache _ruleCache;
        private readonly ICustomPropertyDefinitionCache _customPropertyDefinitionCache;

        public RuleRepository(IRuleCache ruleCache, ICustomPropertyDefinitionCache customPropertyDefinitionCache)
        {
            _ruleCache = ruleCache;
            _customPropertyDefinitionCache = customPropertyDefinitionCache;
        }

        public IEnumerable<ParsedRule> GetRulesForEvaluation(string resource, long actions, string ruleCategory,
            bool includeDisabledRules, long ruleContext)
        {
            // Matches the resource through Filter; the expression variant below uses
            // FilterForExpressions instead.
            return GetRulesForEvaluation(actions, ruleCategory, includeDisabledRules, ruleContext, rule => rule.Filter.IsMatch(resource));
        }

        public IEnumerable<ParsedRule> GetRulesForEvaluationExpression(string resource, long actions, string ruleCategory,
            bool includeDisabledRules, long ruleContext)
        {
            return GetRulesForEvaluation(actions, ruleCategory, includeDisabledRules, ruleContext, rule => rule.FilterForExpressions.IsMatch(resource));
        }

        private IEnumerable<ParsedRule> GetRulesForEvaluation(long actions, string ruleCategory,
            bool includeDisabledRules, long ruleContext, Func<ParsedRule, bool> filterFunc)
        {
            // Disabled rules are dropped unless requested. Context and actions are bitmasks, and a
            // rule passes when it shares at least one bit: a mask of 6 passes context 2 but fails
            // context 1. The category must match exactly. The query is deferred, and the resource
            // filter runs only for rules that pass the action test.
            return (includeDisabledRules ? _ruleCache.Cache : _ruleCache.Cache.Where(f => !f.SourceRuleContainer.SourceRule.Disabled))
                .Where(f => (f.SourceRuleContainer.ContextBitMask & ruleContext) > 0)
                .Where(f => f.SourceRuleContainer.SourceRule.Category == ruleCategory)
                .Where(f => (f.Actions & actions) > 0
                            && filterFunc.Invoke(f));
        }

        public bool CustomPropertyDefinitionExistsFor(IModelRegistry modelRegistry, Type resourceType, string cpDefName)
        {
            // Resolves the type to its registered full name. A definition matches when it lists
            // that name among its object types and has the given name, both compared ignoring
            // case.
            var resourceTypeName = modelRegistry.LookupResourceFullName(resourceType);
            return
                _customPropertyDefinitionCache.Cache.Any(
                    cp =>
                        cp.ObjectTypes.Any() && cp.ObjectTypes.Contains(resourceTypeName, StringComparer.OrdinalIgnoreCase) &&
                        cp.Name.Equals(cpDefName, StringComparison.OrdinalIgnoreCase));

        }

        public IEnumerable<string> GetReferencedUserRoles()
        {
            return _ruleCache.RoleCache;
        }
    }
}
