/*
 * Contract for the parsed-rule store that RuleCache implements: Initialize loads all rules, single
 * rules are then added, updated or deleted, and the derived role list and ModifiedDate are
 * exposed.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.Cache
{
    public interface IRuleCache
    {
        IEnumerable<ParsedRule> Cache { get; }
        IEnumerable<string> RoleCache { get; }
        DateTime ModifiedDate { get; }
        void Initialize(IList<RuleContainer> systemRules);
        void Reorder();
        void AddRule(RuleContainer systemRuleContainer);
        void UpdateRule(RuleContainer systemRuleContainer);
        void DeleteRule(Guid ruleId);
    }
}
