using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    /// <summary>
    /// Represents 'left_expression op right_expression' where op is a BinaryRuleOperator (&&, ||, matches, ==, !=, etc)
    /// </summary>
    public class BinaryRuleExpression : RuleParseTree
    {
        /// <summary>
        /// Left side of the binary expression
        /// </summary>
        public RuleParseTree LValue { get; private set; }

        /// <summary>
        /// Right side of the binary expression
        /// </summary>
        public RuleParseTree RValue { get; private set; }

        /// <summary>
        /// Binary operator which governs how to process each of the expressions.
        /// </summary>
        public BinaryRuleOperator Operator { get; private set; }

        /// <summary>
        /// For And and Or the validators recurse into both sides. For any other operator they look
        /// only at LValue and RValue.
        /// </summary>
        public BinaryRuleExpression(
            RuleParseTree l,
            BinaryRuleOperator op,
            RuleParseTree r)
        {
            Operator = op;
            LValue = l;
            RValue = r;
        }

        /// <summary>
        /// Always yields exactly two items, either of which may be null. Tree walkers must skip
        /// null children.
        /// </summary>
        internal override IEnumerable<RuleParseTree> Children
        {
            get
            {
                yield return LValue;
                yield return RValue;
            }
        }
    }
}
