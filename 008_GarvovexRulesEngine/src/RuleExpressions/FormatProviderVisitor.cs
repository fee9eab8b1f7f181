/*
 * Replaces case-insensitive ordinal string Equals and StartsWith calls with the same calls on both
 * operands upper-cased. For example, a.Equals(b, StringComparison.OrdinalIgnoreCase) becomes
 * a.ToUpper().Equals(b.ToUpper()). Only instance calls whose comparison argument is the constant
 * OrdinalIgnoreCase are changed; every other call is rebuilt from its visited object and
 * arguments.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    internal class FormatProviderVisitor : ExpressionVisitor
    {
        /// <summary>
        /// The instance overloads taking one string, plus parameterless ToUpper, used to build the
        /// replacement calls.
        /// </summary>
        public static readonly MethodInfo StartsWithMethodWithTwoArguments = typeof(string).GetMethod("StartsWith", new[] { typeof(string) });
        public static readonly MethodInfo EqualsWithTwoArguments = typeof(string).GetMethod("Equals", new[] { typeof(string) });
        public static readonly MethodInfo StringToUpper = typeof(string).GetMethod("ToUpper", new Type[0]);

        public Expression Modify(Expression expression)
        {
            return this.Visit(expression);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            if (node.Method.Name == "Equals" || node.Method.Name == "StartsWith")
            {
                if (node.Object != null && node.Object.Type == typeof(string) && node.Arguments.Count > 1 
                    && node.Arguments[0].Type == typeof(string) && node.Arguments[1].Type == typeof(StringComparison))
                {
                    ConstantExpression comparer = node.Arguments[1] as ConstantExpression;
                    // A comparison argument that is not a constant, or holds any other
                    // StringComparison value, keeps the original call.
                    if (comparer != null && StringComparison.OrdinalIgnoreCase.Equals(comparer.Value))
                    {
                        // Both operands are visited before being upper-cased so that matching
                        // calls nested inside them are rewritten too.
                        return Expression.Call(
                                Expression.Call(this.Visit(node.Object), FormatProviderVisitor.StringToUpper), 
                                node.Method.Name == "Equals" ? FormatProviderVisitor.EqualsWithTwoArguments : FormatProviderVisitor.StartsWithMethodWithTwoArguments, 
                                Expression.Call(this.Visit(node.Arguments[0]), FormatProviderVisitor.StringToUpper));
                    }
                }
            }

            return node.Update(this.Visit(node.Object), node.Arguments.ToList().Select(Visit));
        }
    }
}
