/*
 * Folds an equality test between a collection-typed operand and a null constant into a boolean
 * constant, so such collections count as never null. Modify runs the visitor. VisitBinary checks
 * for a null on the right first, then on the left, and applies ExpressionUtil.IsCollectionType to
 * the other operand's static type.
 */
using System.Linq.Expressions;
using Garvovex.RulesEngine.RuleParsing;

namespace Garvovex.RulesEngine.RuleExpressions
{
    /// <summary>
    /// Replaces comparisons between a collection and null with a constant, treating collections as never null.
    /// </summary>
    internal class CollectionsComparedToNullVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return Visit(expression);
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            if (node.NodeType == ExpressionType.Equal ||
                node.NodeType == ExpressionType.NotEqual)
            {
                var rightValueConst = node.Right as ConstantExpression;
                if (rightValueConst != null && 
                    rightValueConst.Value == null &&
                    ExpressionUtil.IsCollectionType(node.Left.Type))
                {
                    // `list == null` becomes false, and `list != null` becomes true.
                    return Expression.Constant(node.NodeType != ExpressionType.Equal);
                }

                var leftValueConst = node.Left as ConstantExpression;
                if (leftValueConst != null &&
                    leftValueConst.Value == null &&
                    ExpressionUtil.IsCollectionType(node.Right.Type))
                {
                    return Expression.Constant(node.NodeType != ExpressionType.Equal);
                }

            }

            // Other operators and non-null comparisons come back unchanged.
            return node;
        }
    }
}
