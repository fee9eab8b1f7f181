/*
 * Engine settings; RuleCache reads LastRuleInRuleCache, where an empty Guid means no rule is
 * pinned last.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IRulesEngineConfiguration
    {
        Guid LastRuleInRuleCache { get; set; }
        bool SupportNonConstantMatchesPatterns { get; set; }
        bool SupportNonConstantLikePatterns { get; set; }
		bool IsMatchesCaseSensitive { get; set; }
    }
}
