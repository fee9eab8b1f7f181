/*
 * Replaces Contains and Any calls whose source sequence turns out to be empty with the constant
 * false, since neither can succeed over no elements. IsAnEmptyList follows the first argument down
 * through collection-typed calls until it reaches a collection constant. It then runs an Any
 * overload on that constant's value to decide whether it is empty.
 * ContainsWithEmptyListsManyToManyVisitor reuses the same static test.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using Garvovex.RulesEngine.RuleParsing;

    internal class ContainsWithEmptyListVisitor : ExpressionVisitor
    {
        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            // For the static extension form, Arguments[0] is the source sequence, so
            // emptyIds.Contains(x.Id) becomes false when emptyIds holds nothing.
            if (node.Method.Name == "Contains" && IsAnEmptyList(node.Arguments[0]))
            {
                return Expression.Constant(false);
            }

            if (node.Method.Name == "Any" && IsAnEmptyList(node.Arguments[0]))
            {
                return Expression.Constant(false);
            }

            // Other calls come back unchanged and their arguments are not visited, so a matching
            // call nested inside them stays as written.
            return node;
        }

        /// <summary>
        /// Returns true only when the root of the first-argument chain is a collection constant
        /// with no elements. A projection such as ids.Select(i =&gt; i + 1) counts as empty because
        /// its root ids is an empty constant. Any other shape yields false.
        /// </summary>
        public static bool IsAnEmptyList(Expression node)
        {
            MethodCallExpression methodCallExpression = node as MethodCallExpression;
            if (methodCallExpression != null && methodCallExpression.Arguments.Count > 0 
                && methodCallExpression.Arguments[0] != null && ExpressionUtil.IsCollectionType(methodCallExpression.Arguments[0].Type))
            {
                return IsAnEmptyList(methodCallExpression.Arguments[0]);
            }

            ConstantExpression constantExpression = node as ConstantExpression;
            if (constantExpression != null && ExpressionUtil.IsCollectionType(constantExpression.Type))
            {
                // The element type selects the Any candidates from ExpressionUtil. The binder then
                // picks the one whose single parameter accepts the constant's type, which is the
                // overload without a predicate. Invoking it returns true for a non-empty value, so
                // the negation is true only when there are no elements.
                MethodInfo[] anyMethods = ExpressionUtil.AnyMethodsForType(ExpressionUtil.GetCollectionElementType(constantExpression.Type));
                MethodInfo typedAnyMethod = (MethodInfo)Type.DefaultBinder.SelectMethod(BindingFlags.Static | BindingFlags.Public, anyMethods, new Type[] { constantExpression.Type }, null);
                return !(bool)typedAnyMethod.Invoke(null, new object[] { constantExpression.Value });
            }

            return false;
        }
    }
}
