using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    /// <summary>
    /// Represents an constant value. Type of value can be anything with the exception of requiring
    /// a valid .NET constant string.
    /// </summary>
    public class ConstantExpression : RuleParseTree
    {
        /// <summary>
        /// A node of this type is the only right operand PatternValidator accepts for pattern
        /// operators.
        /// </summary>
        public ConstantExpression(object value)
        {
            Value = value;
        }

        /// <summary>
        /// Constant value being wrapped
        /// </summary>
        public object Value { get; private set; }

        internal override IEnumerable<RuleParseTree> Children
        {
            get { yield break; }
        }
    }
}
