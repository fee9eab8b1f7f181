/*
 * Creates a Piglet parser that yields rule parse trees.
 */
using Piglet.Parser;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing
{
    public interface IRuleParserFactory
    {
        IParser<RuleParseTree> CreateParser();
    }
}
