/*
 * Parses rule text into a tree, or a container into the ParsedRule that RuleCache stores.
 */
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing
{
    public interface IRuleParser
    {
        RuleParseTree Parse(string rule);
        ParsedRule GetParsedRule(RuleContainer ruleContainer);
    }
}
