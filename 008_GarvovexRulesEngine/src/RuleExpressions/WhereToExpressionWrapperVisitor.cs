/*
 * Moves the calls above a Where into its predicate. For src.Where(p => p.Active).Select(p =>
 * p.Id).Any(), the calls above Where are replayed on the one-element array new[] { p }. The result
 * calls ExpressionUtil's wrapper method for p's type on the visited src, with the predicate p =>
 * p.Active & new[] { p }.Select(p => p.Id).Any(). A stack holds the calls passed on the way down
 * so they can be rebuilt innermost first. Chains without a Where are rebuilt from their visited
 * arguments.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Garvovex.RulesEngine.RuleParsing;

    internal class WhereToExpressionWrapperVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            Stack<MethodCallExpression> expressions = new Stack<MethodCallExpression>();
            // Each call visit starts a fresh stack, and node serves both as the starting point and
            // as the fallback result.
            return this.DetectAndChangeWhereMethods(node, expressions, node);
        }

        /// <summary>
        /// Walks down Arguments[0] through collection-typed calls, pushing each call it leaves,
        /// until it finds a Where or the chain ends.
        /// </summary>
        private MethodCallExpression DetectAndChangeWhereMethods(MethodCallExpression node, Stack<MethodCallExpression> expressions, MethodCallExpression originalExpression)
        {
            if (node.Arguments.Count > 0)
            {
                expressions.Push(node);
                MethodCallExpression methodCallExpression = node.Arguments[0] as MethodCallExpression;
                // The walk continues only through calls that return a collection, so a Where below
                // a call returning a scalar is not reached from above it.
                if (methodCallExpression != null && ExpressionUtil.IsCollectionType(methodCallExpression.Type))
                {
                    if (methodCallExpression.Method.Name == "Where")
                    {
                        Expression outerExpression = methodCallExpression.Arguments[0];
                        LambdaExpression lambda = methodCallExpression.Arguments[1] as LambdaExpression;
                        if (lambda != null)
                        {
                            Expression body = this.Visit(lambda.Body);
                            ParameterExpression parameter = lambda.Parameters[0];

                            // The Where parameter is wrapped in a one-element array so the outer
                            // calls can run over that single item just as they ran over the
                            // filtered source.
                            Expression wrapperArray = Expression.NewArrayInit(parameter.Type, parameter);
                            // Pops run from the call just above Where outward, each taking the
                            // previous result as its source; in the example Select is applied
                            // first, then Any.
                            while (expressions.Count > 0)
                            {
                                MethodCallExpression expression = expressions.Pop();

                                Expression[] arguments = new Expression[expression.Arguments.Count];
                                arguments[0] = wrapperArray;
                                for (int i = 1; i < expression.Arguments.Count; i++)
                                {
                                    arguments[i] = this.Visit(expression.Arguments[i]);
                                }

                                wrapperArray = expression.Update(expression.Object, arguments);
                            }

                            // The filter and the replayed chain are joined with And, so an item
                            // passes the wrapper's predicate only when both hold.
                            return Expression.Call(
                                ExpressionUtil.ExpressionWrapperMethodForType(parameter.Type), 
                                this.Visit(outerExpression), 
                                Expression.Lambda(Expression.And(body, wrapperArray), parameter));
                        }
                    }

                    return this.DetectAndChangeWhereMethods(methodCallExpression, expressions, originalExpression);
                }

                // Special case when there is no where clause. Rebuild expression
                MethodCallExpression original = originalExpression;
                // The last call popped is the outermost one, so original ends as that call rebuilt
                // from its visited arguments. The inner calls are rewritten through the visit of
                // its first argument.
                while (expressions.Count > 0)
                {
                    MethodCallExpression expression = expressions.Pop();

                    Expression[] arguments = new Expression[expression.Arguments.Count];
                    for (int i = 0; i < expression.Arguments.Count; i++)
                    {
                        arguments[i] = this.Visit(expression.Arguments[i]);
                    }

                    original = expression.Update(expression.Object, arguments);
                }

                return original;
            }

            // A call with no arguments is returned as it was, without visiting its object.
            return originalExpression;
        }
    }
}
