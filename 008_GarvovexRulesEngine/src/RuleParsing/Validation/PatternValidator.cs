/*
 * Requires that each binary node it reaches that uses the configured operator, such as matches or
 * like, has a parse-tree ConstantExpression or nothing on its right. Validate recurses through
 * Children and returns false on the first violation. Below a node with that operator, it does not
 * look further.
 */
using System.Linq;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing.Validation
{
    /// <summary>
    /// Implements the logic for checking if a pattern is valid.
    /// </summary>
    internal class PatternValidator
    {
        private readonly BinaryRuleOperator _operator;

        public PatternValidator(BinaryRuleOperator binaryOperator)
        {
            _operator = binaryOperator;
        }

        public bool Validate(RuleParseTree parseTree)
        {
            if (parseTree == null)
            {
                return false;
            }

            var matchesRuleExpression = parseTree as BinaryRuleExpression;
            if(matchesRuleExpression != null && matchesRuleExpression.Operator == _operator)
            {
                return !HasForbiddenRightValue(matchesRuleExpression.RValue);
            }

            return parseTree.Children == null || parseTree.Children.All(child => child == null || this.Validate(child));
        }

        private static bool HasForbiddenRightValue(RuleParseTree parseTree)
        {
            if (parseTree == null)
            {
                return false;
            }

            // This is the parse-tree ConstantExpression, so `name matches "a.*"` passes while
            // `name matches other` fails.
            if (parseTree is ConstantExpression)
            {
                return false;
            }
 
            return true;
        }
    }
}
