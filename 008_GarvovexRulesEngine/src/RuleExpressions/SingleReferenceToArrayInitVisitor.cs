/*
 * Removes guards of the form x == null ? new[] {...} : other, keeping only the visited other
 * branch. Conditionals of any other shape are visited normally.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System.Linq.Expressions;

    internal class SingleReferenceToArrayInitVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitConditional(ConditionalExpression node)
        {
            BinaryExpression test = node.Test as BinaryExpression;
            NewArrayExpression newArrayExpression = node.IfTrue as NewArrayExpression;
            if (test != null && test.NodeType == ExpressionType.Equal && newArrayExpression != null)
            {
                ConstantExpression comparison = test.Right as ConstantExpression;
                // Only a test whose right side is a null constant qualifies, so null == x or x ==
                // y keeps the conditional.
                if (comparison != null && comparison.Value == null)
                {
                    return this.Visit(node.IfFalse);
                }
            }

            return base.VisitConditional(node);
        }
    }
}
