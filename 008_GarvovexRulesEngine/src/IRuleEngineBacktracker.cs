/*
 * Contract that walks a rule parse tree, returning a BacktrackedRule or the distinct user roles
 * the tree references.
 */
using System.Collections.Generic;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine
{
    public interface IRuleEngineBacktracker
    {
        BacktrackedRule Backtrack(RuleParseTree parseTree);
        IEnumerable<string> GetDistinctReferencedUserRoles(RuleParseTree parseTree);
    }
}
