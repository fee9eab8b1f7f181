/*
 * Turns a lambda whose whole body is Contains on an empty sequence into a lambda returning false,
 * using the emptiness test of ContainsWithEmptyListVisitor; for example, x =>
 * emptyIds.Contains(x.Id) becomes x => false.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System.Linq.Expressions;

    internal class ContainsWithEmptyListsManyToManyVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitLambda<T>(Expression<T> node)
        {
            MethodCallExpression methodCallExpression = node.Body as MethodCallExpression;
            if (methodCallExpression != null && methodCallExpression.Method.Name == "Contains" && ContainsWithEmptyListVisitor.IsAnEmptyList(methodCallExpression.Arguments[0]))
            {
                return Expression.Lambda(Expression.Constant(false), node.Parameters[0]);
            }

            // Lambdas that do not match are returned without their bodies being visited.
            return node;
        }
    }
}
