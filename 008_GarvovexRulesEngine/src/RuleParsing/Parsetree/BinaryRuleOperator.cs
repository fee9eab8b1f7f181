
/*
 * Operators joining two operands in a rule: equality tests, pattern tests, and logical and/or.
 */
namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public enum BinaryRuleOperator
    {
        Equals,
        ExactEquals,
        NotEquals,
        ExactNotEquals,
        Matches,
        Like,
        And,
        Or,
        NotLike
    }
}
