using Piglet.Parser.Configuration.Fluent;
using Garvovex.RulesEngine.RuleParsing.Parsetree.Visitors;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    /// <summary>
    /// Operators that can join two rule operands.
    /// </summary>
    public enum BinaryRuleOperator
    {
        Equals,
        ExactEquals,
        NotEquals,
        ExactNotEquals,
        Matches,
        Like,
        And,
        Or
    }
}
