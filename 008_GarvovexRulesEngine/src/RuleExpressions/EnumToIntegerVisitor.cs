/*
 * Turns string comparisons against enum values into integer comparisons by parsing the string
 * constants into enum values at rewrite time. Plain Equals calls between an enum member (seen
 * through ToString or ToUpper) and a string constant become (int)member equality. Several Any
 * shapes that match enum names against a constant list of strings become Any or contains checks
 * over a list of the parsed integers. TryParseEnum does all the parsing, ignoring case and
 * dropping names that do not parse, and calls that match nothing are rebuilt from their visited
 * children.
 */
namespace Garvovex.RulesEngine.RuleExpressions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Garvovex.RulesEngine.RuleParsing;

    internal class EnumToIntegerVisitor : ExpressionVisitor
    {
        /// <summary>
        /// int.Equals(int), the comparison used in every integer test this visitor builds.
        /// </summary>
        public static readonly MethodInfo IntEquals = typeof(int).GetMethod("Equals", new[] { typeof(int) });

        public Expression Modify(Expression expression)
        {
            return Visit(expression);
        }

        [SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals")]
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            // Instance string Equals with a string argument, for example
            // x.Status.ToString().Equals("Active").
            if (node.Method.Name == "Equals" && node.Object != null && node.Object.Type == typeof(string)
                && node.Arguments.Count > 0 && node.Arguments[0].Type == typeof(string))
            {
                MemberExpression objectMemberExpression = this.GetMemberAccessEnumExpression(node.Object);
                MemberExpression objectMemberExpressionFirstArg = this.GetMemberAccessEnumExpression(node.Arguments[0]);
                Expression newExpression = null;
                // The object side is tried first, and the argument side only when the object side
                // is not an enum member, so "Active".Equals(x.Status.ToString()) is handled too.
                if (objectMemberExpression != null)
                {
                    newExpression = this.CreateNewEquals(node.Arguments[0], objectMemberExpression);
                }
                else if (objectMemberExpressionFirstArg != null)
                {
                    newExpression = this.CreateNewEquals(node.Object, objectMemberExpressionFirstArg);
                }

                // A null result means the other side was not a string constant, so the call falls
                // through to the later cases and finally to the rebuild.
                if (newExpression != null)
                {
                    return newExpression;
                }
            }

            // Every Any branch below starts from an Any with a predicate over a sequence of
            // strings.
            if (node.Method.Name == "Any" && node.Arguments.Count > 1
                && ExpressionUtil.GetCollectionElementType(node.Arguments[0].Type) == typeof(string))
            {
                MethodCallExpression selectMethod = node.Arguments[0] as MethodCallExpression;

                LambdaExpression anyLambdaExpression = node.Arguments[1] as LambdaExpression;

                if (selectMethod != null && selectMethod.Method.Name == "Select"
                    && anyLambdaExpression != null && anyLambdaExpression.Parameters.Count == 1)
                {
                    // First shape: names.Select(...).Any(s => s.Equals(x.Status.ToString())),
                    // where the enum is reached through ToString in the first Equals argument.
                    MethodCallExpression anyBodyEqualsMethod = anyLambdaExpression.Body as MethodCallExpression;
                    if (anyBodyEqualsMethod != null && anyBodyEqualsMethod.Method.Name == "Equals")
                    {
                        MethodCallExpression toStringMethod = anyBodyEqualsMethod.Arguments[0] as MethodCallExpression;
                        if (toStringMethod != null && toStringMethod.Method.Name == "ToString" && toStringMethod.Object.Type.IsEnum)
                        {
                            Expression enumExpression = toStringMethod.Object;

                            ConstantExpression constantEnumerableExpression = selectMethod.Arguments[0] as ConstantExpression;
                            if (constantEnumerableExpression != null
                                && ExpressionUtil.GetCollectionElementType(constantEnumerableExpression.Type) == typeof(string))
                            {
                                // Each name is parsed into the enum's integer value and unparsable
                                // names are skipped. {"Active", "bogus"} with Active = 2 yields
                                // [2], and a value that is not a string sequence yields an empty
                                // list.
                                IEnumerable<string> constantEnumerable = constantEnumerableExpression.Value as IEnumerable<string>;
                                List<int> ints = new List<int>();
                                if (constantEnumerable != null)
                                {
                                    foreach (string value in constantEnumerable)
                                    {
                                        int result;
                                        if (this.TryParseEnum(enumExpression.Type, value, out result))
                                        {
                                            ints.Add(result);
                                        }
                                    }
                                }

                                // The replacement is ints.Any(i => i.Equals((int)x.Status)), built
                                // from the parsed list and the enum expression alone.
                                ParameterExpression selectParameter = Expression.Parameter(typeof(int));
                                return ExpressionUtil.ExpressionCallAnyMethod(
                                    Expression.Constant(ints),
                                    typeof(int),
                                    Expression.Lambda(Expression.Call(selectParameter, IntEquals, Expression.Convert(enumExpression, typeof(int))), selectParameter));
                            }
                        }
                    }

                    // Second shape: the predicate body is itself an Any over a Select whose source
                    // is a sequence of enums, matched against the outer constant list of names.
                    if (anyBodyEqualsMethod != null && anyBodyEqualsMethod.Method.Name == "Any")
                    {
                        MethodCallExpression equalsMethod = anyBodyEqualsMethod.Arguments[0] as MethodCallExpression;
                        Type sourceEnumType = equalsMethod != null ? ExpressionUtil.GetCollectionElementType(equalsMethod.Arguments[0].Type) : null;
                        if (equalsMethod != null && equalsMethod.Method.Name == "Select" && sourceEnumType.IsEnum)
                        {
                            Expression enumerableExpression = equalsMethod.Arguments[0];
                            ConstantExpression constantEnumerableExpression = selectMethod.Arguments[0] as ConstantExpression;
                            if (constantEnumerableExpression != null
                                && ExpressionUtil.GetCollectionElementType(constantEnumerableExpression.Type) == typeof(string))
                            {
                                IEnumerable<string> constantEnumerable = constantEnumerableExpression.Value as IEnumerable<string>;
                                List<int> ints = new List<int>();
                                if (constantEnumerable != null)
                                {
                                    foreach (string value in constantEnumerable)
                                    {
                                        int result;
                                        if (this.TryParseEnum(sourceEnumType, value, out result))
                                        {
                                            ints.Add(result);
                                        }
                                    }
                                }

                                // The enum sequence and the parsed integers go to
                                // ExpressionUtil.ConstructEnumerableAnyContainsExpression, which
                                // builds the replacement.
                                return ExpressionUtil.ConstructEnumerableAnyContainsExpression(enumerableExpression, Expression.Constant(ints), false, false, false);
                            }
                        }
                    }
                }

                // Third shape: an enum sequence is projected to strings and compared with one
                // constant, for example x.Statuses.Select(s => s.ToString()).Any(t =>
                // t.Equals("Active")).
                MethodCallExpression methodCallExpression = node.Arguments[0] as MethodCallExpression;
                if (methodCallExpression != null && methodCallExpression.Method.Name == "Select"
                    && ExpressionUtil.GetCollectionElementType(methodCallExpression.Arguments[0].Type).IsEnum)
                {
                    Expression enumerableExpression = methodCallExpression.Arguments[0];
                    LambdaExpression anyExpression = node.Arguments[1] as LambdaExpression;
                    if (anyExpression != null && enumerableExpression != null)
                    {
                        MethodCallExpression bodyEqualsMethod = anyExpression.Body as MethodCallExpression;
                        if (bodyEqualsMethod != null && bodyEqualsMethod.Method.Name == "Equals" && bodyEqualsMethod.Arguments.Count > 0)
                        {
                            ConstantExpression selectConstantExpression = bodyEqualsMethod.Arguments[0] as ConstantExpression;

                            Type sourceEnumType = ExpressionUtil.GetCollectionElementType(enumerableExpression.Type);
                                if (selectConstantExpression != null
                                    && selectConstantExpression.Type == typeof(string))
                                {
                                    // The new parameter takes the enum element type so the
                                    // rewritten Any can range over the original enum sequence
                                    // directly.
                                    ParameterExpression selectParameter = Expression.Parameter(sourceEnumType);
                                    int result;
                                    if (this.TryParseEnum(sourceEnumType, selectConstantExpression.Value as string, out result))
                                    {
                                        // With Active = 2 the example becomes x.Statuses.Any(e =>
                                        // ((int)e).Equals(2)).
                                        return ExpressionUtil.ExpressionCallAnyMethod(
                                            enumerableExpression,
                                            sourceEnumType,
                                            Expression.Lambda(Expression.Call(Expression.Convert(selectParameter, typeof(int)), EnumToIntegerVisitor.IntEquals, Expression.Constant(result)), selectParameter));
                                    }

                                    // A constant that names no enum value cannot equal any
                                    // element's name, so the whole Any becomes false.
                                    return Expression.Constant(false);
                                }
                       }
                    }
                }
            }

            // Fourth shape: an Any over an enum sequence whose predicate runs Any over a Select of
            // a constant list of names. The names become integers and are handed to the same
            // helper as in the second shape.
            if (node.Method.Name == "Any" && node.Arguments.Count > 1)
            {
                Type sourceEnumType = ExpressionUtil.GetCollectionElementType(node.Arguments[0].Type);
                LambdaExpression anyExpression = node.Arguments[1] as LambdaExpression;
                if (sourceEnumType.IsEnum &&
                    anyExpression != null && anyExpression.Parameters.Any())
                {
                    MethodCallExpression bodyAnyMethod = anyExpression.Body as MethodCallExpression;
                    if (bodyAnyMethod != null && bodyAnyMethod.Method.Name == "Any" && node.Arguments.Count > 1)
                    {
                        MethodCallExpression anyBodySelectExpression = bodyAnyMethod.Arguments[0] as MethodCallExpression;
                        if (anyBodySelectExpression != null && anyBodySelectExpression.Method.Name == "Select" && anyBodySelectExpression.Arguments.Count > 0)
                        {
                            ConstantExpression anyBodySelectConstant = anyBodySelectExpression.Arguments[0] as ConstantExpression;
                            if (anyBodySelectConstant != null
                                && ExpressionUtil.GetCollectionElementType(anyBodySelectConstant.Type) == typeof(string))
                            {
                                IEnumerable<string> constantEnumerable = anyBodySelectConstant.Value as IEnumerable<string>;
                                List<int> ints = new List<int>();
                                if (constantEnumerable != null)
                                {
                                    foreach (string value in constantEnumerable)
                                    {
                                        int result;
                                        if (this.TryParseEnum(sourceEnumType, value, out result))
                                        {
                                            ints.Add(result);
                                        }
                                    }
                                }

                                return ExpressionUtil.ConstructEnumerableAnyContainsExpression(node.Arguments[0], Expression.Constant(ints), false, false, false);
                            }
                        }
                    }
                }
            }

            // Unmatched calls are rebuilt from their visited object and arguments so enum
            // comparisons deeper in the tree are rewritten. The replacements returned above are
            // not visited again.
            return node.Update(this.Visit(node.Object), node.Arguments.ToList().Select(Visit));
        }

        /// <summary>
        /// Returns the integer comparison, or the constant false when the string names no enum
        /// value. Returns null when the string side is not a constant, so the caller can try the
        /// other order.
        /// </summary>
        private Expression CreateNewEquals(Expression stringValueExpression, MemberExpression enumExpression)
        {
            string stringValue = this.GetStringValue(stringValueExpression);
            if (stringValue != null)
            {
                int result;
                if (this.TryParseEnum(enumExpression.Type, stringValue, out result))
                {
                    // For example, x.Status against "active" with Active = 2 becomes
                    // ((int)x.Status).Equals(2).
                    return Expression.Call(Expression.Convert(enumExpression, typeof(int)), EnumToIntegerVisitor.IntEquals, Expression.Constant(result));
                }

                return Expression.Constant(false);
            }

            return null;
        }

        /// <summary>
        /// Strips ToString and ToUpper calls from the outside in, so x.Status.ToString().ToUpper()
        /// yields x.Status. The result is kept only when it is an enum-typed member access.
        /// </summary>
        private MemberExpression GetMemberAccessEnumExpression(Expression expression)
        {
            MethodCallExpression methodCallExpression = expression as MethodCallExpression;
            if (methodCallExpression != null)
            {
                if (methodCallExpression.Method.Name == "ToString" || methodCallExpression.Method.Name == "ToUpper")
                {
                    return this.GetMemberAccessEnumExpression(methodCallExpression.Object);
                }
            }

            MemberExpression memberExpression = expression as MemberExpression;
            if (memberExpression != null && memberExpression.Type.IsEnum)
            {
                return memberExpression;
            }

            return null;
        }

        /// <summary>
        /// Applies the same stripping to the string side and returns the constant's text. The
        /// ToUpper is not applied to that text, which has no effect because parsing ignores case.
        /// </summary>
        private string GetStringValue(Expression expression)
        {
            MethodCallExpression methodCallExpression = expression as MethodCallExpression;
            if (methodCallExpression != null)
            {
                if (methodCallExpression.Method.Name == "ToString" || methodCallExpression.Method.Name == "ToUpper")
                {
                    return this.GetStringValue(methodCallExpression.Object);
                }
            }

            ConstantExpression constantExpression = expression as ConstantExpression;
            if (constantExpression != null && constantExpression.Type == typeof(string))
            {
                return constantExpression.Value as string;
            }

            return null;
        }

        /// <summary>
        /// Parses a name into the enum's value as an int, ignoring case; Enum.Parse also accepts
        /// numeric text and comma-separated flag names. Any failure returns false and leaves result
        /// at -1. Failures include null text, an unknown name, and an enum whose underlying type is
        /// not int, where the unboxing cast throws.
        /// </summary>
        private bool TryParseEnum(Type type, string str, out int result)
        {
            result = -1;
            try
            {
                result = (int)Enum.Parse(type, str, true);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
