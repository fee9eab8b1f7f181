/*
 * Checks a parse tree for comparisons that use "resource" on both sides. Validate walks down
 * through And, Or and non-binary nodes. At any other binary node it stops, and it fails when each
 * side's subtree contains an identifier equal to "resource" ignoring case; IsResourceExpression
 * searches the whole subtree for that identifier.
 */
using System;
using System.Linq;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing.Validation
{
    /// <summary>
    /// RuleParseTree in which both children are resources is a logical error.
    /// </summary>
    internal class BothChildrenAreResourcesValidator
    {
        public bool Validate(RuleParseTree parseTree)
        {
            if (parseTree == null)
            {
                // A null tree fails, which RuleParseTreeValidator reports as the resource error.
                return false;
            }

            var binaryTree = parseTree as BinaryRuleExpression;
            if (binaryTree != null && 
                binaryTree.Operator != BinaryRuleOperator.And && 
                binaryTree.Operator != BinaryRuleOperator.Or
                )
            {
                return !IsResourceExpression(binaryTree.LValue) || !IsResourceExpression(binaryTree.RValue);
            }

            // Null children are skipped rather than failing.
            return parseTree.Children == null || parseTree.Children.All(child => child == null || Validate(child));
        }

        private static bool IsResourceExpression(RuleParseTree parseTree)
        {
            if (parseTree == null)
            {
                return false;
            }

            var identifierExpression = parseTree as IdentifierExpression; 
            if (identifierExpression != null)
            {
                return "resource".Equals(identifierExpression.Identifier, StringComparison.OrdinalIgnoreCase);
            }

            return parseTree.Children != null && parseTree.Children.Any(child => child != null && IsResourceExpression(child));
        }
    }
}
