using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
	/// <summary>
	/// Represents the negation operator (!)
	/// </summary>
    public class NotExpression : RuleParseTree
    {
        /// <summary>
        /// Expression to be negated. Can be a constant or a subexpression.
        /// </summary>
        public RuleParseTree Expression { get; private set; }

        public NotExpression(RuleParseTree expression)
        {
            Expression = expression;
        }

	    /// <summary>
	    /// Yields the operand even when it is null.
	    /// </summary>
	    internal override IEnumerable<RuleParseTree> Children
	    {
	        get { yield return Expression; }
	    }
    }
}
