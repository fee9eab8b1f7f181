/*
 * Collapses an invocation of a lambda on a resource-object fetcher member into the branch that
 * does the fetching. When the lambda's body is a conditional, the invocation is replaced by the
 * visited false branch. If that branch is a call whose second argument is an identity lambda such
 * as e => e, the invocation is replaced by that call's source instead. Other invocations go
 * through the base visitor, which visits their parts.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System.Linq.Expressions;
    using Garvovex.RulesEngine.Interfaces;

    // Specifically needed to get rid of bloat introduced by EF parser that allows for unboxing of entities to actual D objects.
    // Entities retreived from invocation expressions do not happen in LINQ to Entities.
    internal class ResourceObjectFetchVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitInvocation(InvocationExpression node)
        {
            if (node.Arguments.Count > 0)
            {
                MemberExpression memberExpression = node.Arguments[0] as MemberExpression;
                if (memberExpression != null && memberExpression.Type == typeof(IResourceObjectFetcher))
                {
                    LambdaExpression lambdaExpression = node.Expression as LambdaExpression;
                    if (lambdaExpression != null)
                    {
                        ConditionalExpression conditionalExpression = lambdaExpression.Body as ConditionalExpression;
                        if (conditionalExpression != null)
                        {
                            MethodCallExpression queryableExpression = conditionalExpression.IfFalse as MethodCallExpression;
                            if (queryableExpression != null)
                            {
                                LambdaExpression selectLambda = queryableExpression.Arguments[1] as LambdaExpression;
                                // Reference equality between body and parameter marks a projection
                                // that returns its input unchanged, so the call adds nothing and
                                // is dropped.
                                if (selectLambda != null && selectLambda.Body == selectLambda.Parameters[0])
                                {
                                    return this.Visit(queryableExpression.Arguments[0]);
                                }
                            }

                            // Any other false branch replaces the whole invocation; the test and
                            // the true branch are discarded.
                            return this.Visit(conditionalExpression.IfFalse);
                        }
                    }
                }
            }

            return base.VisitInvocation(node);
        }
    }
}
