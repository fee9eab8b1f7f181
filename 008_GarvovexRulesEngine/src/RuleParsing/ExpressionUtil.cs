/*
 * Builds System.Linq.Expressions trees for evaluating parsed rules: typed equality, string and
 * pattern tests, collection membership, reads of custom properties and attributes, and conversion
 * of values to bool. Comparisons first go through CoerceValues, which maps resource objects to
 * their ID, enums against ints to int, and mixed string or bool operands to text. EqualsExpression
 * then builds the scalar compare, and the enumerable constructors project a collection with Select
 * and test it with Any through ConstructEnumerableBoolComparisonExpression. Generic LINQ methods
 * are resolved by reflection into static fields when the type is initialised, closed per element
 * type by the ForType helpers, and chosen among overloads with Type.DefaultBinder. Throw nodes
 * from MakeThrowEvaluationExpression pass through unchanged, so an evaluation error is raised when
 * the rule runs rather than when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using Garvovex.RulesEngine.Rules;

namespace Garvovex.RulesEngine.RuleParsing
{
    /// <summary>
    /// Members build or inspect expression trees rather than run them; the static reflection fields
    /// below are shared by every caller in the process.
    /// </summary>
    internal static class ExpressionUtil
    {

        /// <summary>
        /// Element type of the CustomProperties list, resolved on first use from whichever parent
        /// type is passed first and then reused for later calls.
        /// </summary>
        private static Type _cpValueType;
        /// <summary>
        /// Element type of the Attributes list, cached the same way as the custom property element
        /// type.
        /// </summary>
        private static Type _userAttributeType;

        private static Type GetCpValueType(Type parentType)
        {

            if (_cpValueType == null) _cpValueType = GetElementTypeOfListProperty(parentType, "CustomProperties");
            return _cpValueType;
        }

        private static Type GetUserAttributeType(Type parentType)
        {

            if (_userAttributeType == null)
                _userAttributeType = GetElementTypeOfListProperty(parentType, "Attributes");
            return _userAttributeType;
        }

        /// <summary>
        /// Finds the one public property with the given name (Single throws if there is none or
        /// more than one) and returns the first generic argument of its type, so a property of type
        /// List&lt;X&gt; yields X; a non-generic property type makes First throw.
        /// </summary>
        private static Type GetElementTypeOfListProperty(Type parentType, string listPropertyName)
        {
            return RuleParseTreeCompilerUtil.GetPublicProperties(parentType)
                .Single(pi => pi.Name == listPropertyName).PropertyType.GetGenericArguments().First();
        }

        /// <summary>
        /// Builds a bool expression comparing two operands after CoerceValues has aligned their
        /// types. String pairs go through CallStringEquals, optionally softened for empty values;
        /// other pairs use the left type's Equals overload taking the right type. When coercion
        /// fails the result is the constant false, so incomparable operands never match instead of
        /// failing to build.
        /// </summary>
        public static Expression EqualsExpression(Expression left, Expression right, bool softEvalEquals,
            bool softEvalNotEquals, bool caseSensitive)
        {
            // A Throw node from either operand is returned as is, so the evaluation error surfaces
            // at run time instead of being wrapped in a comparison.
            if (left.NodeType == ExpressionType.Throw)
                return left;
            if (right.NodeType == ExpressionType.Throw)
                return right;

            Expression coercedLeft;
            Expression coercedRight;
            if (CoerceValues(left, right, out coercedLeft, out coercedRight))
            {
                if (coercedLeft.Type == typeof(string) && coercedRight.Type == typeof(string))
                {
                    // Checks the uncoerced types: a bool turned into text reads "True" or "False",
                    // so true against "true" becomes "True" against "true", which only matches
                    // under the case-insensitive compare.
                    if (left.Type == typeof(bool) || right.Type == typeof(bool))
                    {
                        // if any operand is bool then try an case *insensitive* comparison of the strings
                        return CallStringEquals(coercedLeft, coercedRight, false);
                    }
                    else
                    {
                        var stringEqualsExpression = CallStringEquals(coercedLeft, coercedRight, caseSensitive);

                        // Soft equality treats an empty value as a match: left "" against right
                        // "abc" gives true without comparing, while "abc" against "abd" falls
                        // through to the string compare and gives false.
                        if (softEvalEquals)
                        {
                            // OrElse short-circuits, so the string equality is only evaluated
                            // when both sides are non-empty.
                            return Expression.OrElse(
                                Expression.OrElse(
                                    Expression.Call(IsNullOrEmpty, coercedLeft),
                                    Expression.Call(IsNullOrEmpty, coercedRight)),
                                stringEqualsExpression);
                        }
                        else if (softEvalNotEquals)
                        {
                            // Soft inequality guards the other way: the result is true only when
                            // both strings are non-empty and the compare holds, so an empty side
                            // always yields false.
                            return Expression.AndAlso(
                                Expression.AndAlso(
                                    Negation(Expression.Call(IsNullOrEmpty, coercedLeft)),
                                    Negation(Expression.Call(IsNullOrEmpty, coercedRight))),
                                stringEqualsExpression);
                        }
                        else
                        {
                            return stringEqualsExpression;
                        }
                    }
                }
                // Non-string pairs here are two ID properties, two int conversions or two operands
                // of one type; the lookup asks the left type for an Equals overload taking the
                // right type, e.g. int.Equals(int), and calls it on the left value.
                var method = coercedLeft.Type.GetMethod("Equals", new[] { coercedRight.Type });
                return Expression.Call(coercedLeft, method, coercedRight);
            }
            // Reached when CoerceValues reports incompatible types, for instance a resource object
            // against a string, or an int against a Guid.
            return Expression.Constant(false);
        }

        /// <summary>
        /// If left is of string type and right is of a different type, try invoke Convert.ToString(right) on the
        /// right argument and vice versa.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <param name="coercedLeft"></param>
        /// <param name="coercedRight"></param>
        /// <returns>false if the values could not be coerced</returns>
        public static bool CoerceValues(Expression left, Expression right, out Expression coercedLeft,
            out Expression coercedRight)
        {
            // Outputs start as the inputs, so operands that already agree come back unchanged.
            coercedLeft = left;
            coercedRight = right;

            // Resource objects only compare with other resource objects, by their ID properties; a
            // resource object against any other type cannot be coerced, so both outputs are set to
            // null and false is returned.
            if (typeof(Interfaces.IResourceObject).IsAssignableFrom(left.Type) ||
                typeof(Interfaces.IResourceObject).IsAssignableFrom(right.Type))
            {
                if (typeof(Interfaces.IResourceObject).IsAssignableFrom(left.Type) &&
                    typeof(Interfaces.IResourceObject).IsAssignableFrom(right.Type))
                {
                    coercedLeft = Expression.Property(left, "ID");
                    coercedRight = Expression.Property(right, "ID");
                    return true;
                }
                coercedLeft = null;
                coercedRight = null;
                return false;
            }
            // An enum against an int compares numerically: both sides are converted to int, so an
            // enum member whose value is 2 equals the literal 2; for the int side the conversion
            // leaves the value as it is.
            if ((left.Type.IsEnum && right.Type == typeof(int))
                || (right.Type.IsEnum && left.Type == typeof(int)))
            {
                coercedLeft = Expression.Convert(left, typeof(int));
                coercedRight = Expression.Convert(right, typeof(int));
                return true;
            }

            // Any string operand, or exactly one bool operand, moves the comparison to text: each
            // non-string side is replaced by its ToString call, so int 5 against "5" becomes "5"
            // against "5", and false against 0 becomes "False" against "0".
            if (typeof(string) == left.Type || typeof(string) == right.Type
                || (left.Type != typeof(bool) && right.Type == typeof(bool))
                || (left.Type == typeof(bool) && right.Type != typeof(bool)))
            {
                if (right.Type != typeof (string))
                {
                    coercedRight = Expression.Call(right, "ToString", null);
                }
                if (left.Type != typeof (string))
                {
                    coercedLeft = Expression.Call(left, "ToString", null);
                }
                return true;
            }
            // Remaining operands must already share a type; otherwise the outputs are null and
            // false is returned, after breaking into an attached debugger.
            if (left.Type != right.Type)
            {
                coercedLeft = null;
                coercedRight = null;
                if (Debugger.IsAttached)
                    Debugger.Break();
                return false;
            }
            // Same-type operands pass through unchanged, including two bools, which the text
            // branch above does not take.
            return true;
        }

        /// <summary>
        /// Builds left.Equals(right, comparison) as an instance call on the left string, with
        /// Ordinal when case matters and OrdinalIgnoreCase otherwise; being an instance call, it
        /// needs the left expression to be non-null when the rule runs.
        /// </summary>
        public static Expression CallStringEquals(Expression left, Expression right, bool caseSensitive)
        {
            Expression stringEqualsExpression;
            if (caseSensitive)
            {
                stringEqualsExpression = Expression.Call(left, EqualsMethodString, right,
                    Expression.Constant(StringComparison.Ordinal));
            }
            else
            {
                stringEqualsExpression = Expression.Call(left, EqualsMethodString, right,
                    Expression.Constant(StringComparison.OrdinalIgnoreCase));
            }
            return stringEqualsExpression;
        }

        /// <summary>
        /// Same shape as CallStringEquals for string.StartsWith(pattern, comparison), using ordinal
        /// rules in both modes.
        /// </summary>
        public static Expression CallStartsWith(Expression str, Expression pattern, bool caseSensitive)
        {
            Expression stringStartsWithExpression;
            if (caseSensitive)
            {
                stringStartsWithExpression = Expression.Call(str, StartsWithMethod, pattern,
                    Expression.Constant(StringComparison.Ordinal));
            }
            else
            {
                stringStartsWithExpression = Expression.Call(str, StartsWithMethod, pattern,
                    Expression.Constant(StringComparison.OrdinalIgnoreCase));
            }
            return stringStartsWithExpression;
        }

        /// <summary>
        /// Builds Enumerable.Contains for the given element type. String elements use the overload
        /// with an IEqualityComparer&lt;string&gt; so the case rule applies; other types use the
        /// two-argument overload with default equality. DefaultBinder.SelectMethod picks the closed
        /// overload whose parameters accept the given types, so the collection must be assignable
        /// to IEnumerable of that element type.
        /// </summary>
        public static MethodCallExpression ExpressionCallContainsMethod(Expression collection,
            Type collectionElementType, Expression elementToLookFor, bool caseSensitive)
        {
            var containsMethodForType = ContainsMethodsForType(collectionElementType);
            if (collectionElementType == typeof(string))
            {
                var containsMethod = Type.DefaultBinder.SelectMethod(BindingFlags.Public | BindingFlags.Static,
                    containsMethodForType, new[] { collection.Type, collectionElementType,
                        typeof(IEqualityComparer<string>)}, null);
                if (caseSensitive)
                {
                    return Expression.Call((MethodInfo)containsMethod, collection, elementToLookFor,
                        Expression.Constant(StringComparer.Ordinal));
                }
                return Expression.Call((MethodInfo)containsMethod, collection, elementToLookFor,
                    Expression.Constant(StringComparer.OrdinalIgnoreCase));
            }
            var methodInfo = Type.DefaultBinder.SelectMethod(BindingFlags.Public | BindingFlags.Static,
                containsMethodForType, new[] { collection.Type, collectionElementType }, null);
            return Expression.Call((MethodInfo)methodInfo, collection, elementToLookFor);
        }

        /// <summary>
        /// Builds Enumerable.Any(collection, predicate); the predicate must be a lambda of
        /// Func&lt;element, bool&gt;, the signature handed to the binder to tell the two Any
        /// overloads apart.
        /// </summary>
        public static MethodCallExpression ExpressionCallAnyMethod(Expression collection, Type collectionElementType,
            Expression predicate)
        {
            var anyMethods = AnyMethodsForType(collectionElementType);
            var actualPredicateType = typeof(Func<,>).MakeGenericType(collectionElementType, typeof(bool));

            var anyMethod = Type.DefaultBinder.SelectMethod(BindingFlags.Public | BindingFlags.Static, anyMethods,
                new[] { collection.Type, actualPredicateType }, null);
            return Expression.Call((MethodInfo)anyMethod, collection, predicate);
        }

        /// <summary>
        /// Parameterless Any, true when the collection has at least one element, chosen from the
        /// same overload set by passing only the collection type.
        /// </summary>
        public static MethodCallExpression ExpressionCallAnyMethod(Expression collection, Type collectionElementType)
        {
            var anyMethods = AnyMethodsForType(collectionElementType);

            var anyMethod = Type.DefaultBinder.SelectMethod(BindingFlags.Public | BindingFlags.Static, anyMethods,
                new[] { collection.Type }, null);
            return Expression.Call((MethodInfo)anyMethod, collection);
        }

        /// <summary>
        /// Materialises the collection with Enumerable.ToList for the element type, using the same
        /// binder-based overload choice.
        /// </summary>
        public static MethodCallExpression ExpressionCallToListMethod(Expression collection, Type collectionElementType)
        {
            var toListMethods = ToListForType(collectionElementType);

            var toListMethod = Type.DefaultBinder.SelectMethod(BindingFlags.Public | BindingFlags.Static, toListMethods,
                new[] { collection.Type }, null);
            return Expression.Call((MethodInfo)toListMethod, collection);
        }

        /// <summary>
        /// Creates a negative or positive boolean expression for the condition that the collection contains the single expression
        /// </summary>
        /// <param name="collection">the collection to look into</param>
        /// <param name="single">the single expression to compare with</param>
        /// <returns></returns>
        public static Expression ConstructEnumerableContainsExpression(Expression collection, Expression single,
            bool softEvalEquals, bool softEvalNotEquals, bool caseSensitive)
        {
            // When the element is itself one of the sequence types IsCollectionType accepts, one
            // more level is unwrapped, e.g. List<List<string>> yields string; the value only feeds
            // the bool check below, since ConstructEnumerableBoolComparisonExpression derives its
            // own element type.
            var collectionElementType = GetCollectionElementType(collection.Type); //First(SingleElement)
            if (IsCollectionType(collectionElementType))
            {
                collectionElementType = GetCollectionElementType(collectionElementType); // this is already a collection
            }

            // With a bool on either side the compared text comes from bool.ToString, so case
            // sensitivity is switched off for the per-element compare.
            var isBoolComparison = collectionElementType == typeof(bool) || single.Type == typeof(bool);

            // Callback for ConstructEnumerableBoolComparisonExpression: from the projected
            // collection, its element type and the coerced single value it builds Any(projected, x
            // => EqualsExpression(x, single)), true when at least one element equals the value
            // under the same soft and case rules as a scalar compare.
            Func<Expression, Type, Expression, Expression> comparisonVerification = (selectExpression, coercedRightType, coercedRight) =>
            {
                var parameterExpression = Expression.Parameter(coercedRightType);
                var equalsExpr = EqualsExpression(parameterExpression, coercedRight, softEvalEquals, softEvalNotEquals,
                    caseSensitive && !isBoolComparison); // for bool comparison case-sensitive is irrelevant
                return ExpressionCallAnyMethod(selectExpression, coercedRightType,
                    Expression.Lambda(equalsExpr, parameterExpression));
            };

            return ConstructEnumerableBoolComparisonExpression(collection, single, softEvalEquals, softEvalNotEquals, comparisonVerification);
        }

        /// <summary>
        /// Tests whether any element matches a pattern through LikeMethodExpression. Non-string
        /// elements are first projected with Select(e =&gt; e.ToString()) so the pattern test
        /// always sees strings. Per-element soft evaluation is off; softEval is passed on as
        /// softEvalEquals instead, so for a string pattern an empty or null element makes the whole
        /// expression true.
        /// </summary>
        public static Expression ConstructEnumerableLikeExpression(Expression collection, Expression patternExpression, bool softEval)
        {
            var collectionElementType = GetCollectionElementType(collection.Type); //First(SingleElement)
            if (collectionElementType != typeof(string))
            {
                var parameterExpression = Expression.Parameter(collectionElementType);
                collection = Expression.Call(SelectMethodForType(collectionElementType, typeof(string)), collection,
                    Expression.Lambda(
                        Expression.Call(parameterExpression, "ToString", null), parameterExpression));
            }
            Func<Expression, Type, Expression, Expression> comparisonVerification = (selectExpression, coercedRightType, coercedRight) =>
            {
                var parameterExpression = Expression.Parameter(typeof(string));

                return ExpressionCallAnyMethod(selectExpression, typeof(string), Expression.Lambda(LikeMethodExpression(parameterExpression, coercedRight, false), parameterExpression));
            };

            return ConstructEnumerableBoolComparisonExpression(collection, patternExpression, softEval, false, comparisonVerification);
        }

        /// <summary>
        /// Regex counterpart of ConstructEnumerableLikeExpression: elements become strings the same
        /// way and each is tested with Regex.IsMatch, ignoring case unless caseSensitive is set,
        /// while softEval again acts at collection level.
        /// </summary>
        public static Expression ConstructEnumerableMatchExpression(Expression collection, Expression patternExpression, bool softEval, bool caseSensitive)
        {
            var collectionElementType = GetCollectionElementType(collection.Type);
            if (collectionElementType != typeof(string))
            {
                var parameterExpression = Expression.Parameter(collectionElementType);
                collection = Expression.Call(SelectMethodForType(collectionElementType, typeof(string)), collection,
                    Expression.Lambda(
                        Expression.Call(parameterExpression, "ToString", null), parameterExpression));
            }

            Func<Expression, Type, Expression, Expression> comparisonVerification = (selectExpression, coercedRightType, coercedRight) =>
            {
                var parameterExpression = Expression.Parameter(typeof(string));

                return ExpressionCallAnyMethod(selectExpression, typeof(string), Expression.Lambda(IsMatchMethodExpression(parameterExpression, coercedRight, false, caseSensitive), parameterExpression));
            };

            return ConstructEnumerableBoolComparisonExpression(collection, patternExpression, softEval, false, comparisonVerification);
        }

        /// <summary>
        /// Shared driver for the collection comparisons. It coerces a parameter representing one
        /// element against the single value, turns the coerced element expression into a Select
        /// projection over the collection, and lets the callback build the Any test on that
        /// projection. With a soft flag and non-bool strings on both sides, a guard for unset
        /// values is joined to the test. If coercion fails, e.g. resource-object elements against a
        /// string, the result is constant false.
        /// </summary>
        public static Expression ConstructEnumerableBoolComparisonExpression(Expression collection, Expression single, bool softEvalEquals,
            bool softEvalNotEquals, Func<Expression, Type, Expression, Expression> comparisonExpression)
        {
            var collectionElementType = GetCollectionElementType(collection.Type);
            var elementOfCollectionParameter = Expression.Parameter(collectionElementType, "elementOfCollection");
            Expression selectExpressionBody;
            Expression coercedRight;

            // Coercing the element parameter rather than the collection yields a per-element
            // conversion: for int elements against a string the body is e.ToString(), which
            // becomes the Select lambda.
            if (CoerceValues(elementOfCollectionParameter, single, out selectExpressionBody, out coercedRight))
            {
                //contains via evaluate lambda so that we can handle @custom property lists
                var selectLambdaExpression = Expression.Lambda(selectExpressionBody, elementOfCollectionParameter);
                var selectExpression = Expression.Call(SelectMethodForType(elementOfCollectionParameter.Type, selectExpressionBody.Type), 
                    collection, selectLambdaExpression);

                var isBoolComparison = collectionElementType == typeof(bool) || single.Type == typeof(bool);
                var boolComparisonExpression = comparisonExpression.Invoke(selectExpression, selectExpressionBody.Type, coercedRight);
                // The unset-value guard applies to string comparisons only; bool comparisons and
                // other types return the Any test as is.
                if ((softEvalEquals || softEvalNotEquals) &&
                    selectExpressionBody.Type == typeof(string) && coercedRight.Type == typeof(string) && !isBoolComparison)
                {
                    // A value counts as unset when the projection contains an empty string or a
                    // null; Expression.Or is the non-short-circuit form, so both Contains calls
                    // run.
                    Expression valueNotSet = Expression.Or(
                        ExpressionCallContainsMethod(selectExpression, typeof(string), Expression.Constant(string.Empty), false),
                        ExpressionCallContainsMethod(selectExpression, typeof(object), Expression.Constant(null), caseSensitive: false));

                    // if the collection is a custom property value list we need to check for attribute count = 0 first
                    if (collection.Type == typeof(CustomPropertyValueList))
                        valueNotSet = Expression.Or(Negation(ExpressionCallAnyMethod(collection, typeof(string))), valueNotSet);

                    // With only softEvalNotEquals, unset values force false: ["a", ""] against "b"
                    // gives false even though no element equals "b". With softEvalEquals, which
                    // wins when both are set, they force true: ["", "x"] against "b" gives true.
                    if (!softEvalEquals)
                    {
                        return Expression.And(Negation(valueNotSet), boolComparisonExpression);
                    }
                    return Expression.Or(valueNotSet, boolComparisonExpression);
                }
                return boolComparisonExpression;
            }
            // Incompatible element and value types never match.
            return Expression.Constant(false);
        }

        /// <summary>
        /// True when any element of collection1 is contained in collection2 under the given soft
        /// and case rules: builds Any(collection1, element =&gt; collection2 contains element) by
        /// reusing ConstructEnumerableContainsExpression with the element parameter as the single
        /// value.
        /// </summary>
        public static Expression ConstructEnumerableAnyContainsExpression(Expression collection1, Expression collection2,
            bool softEvalEquals, bool softEvalNotEquals, bool caseSensitive)
        {
            var parameterExpression = Expression.Parameter(GetCollectionElementType(collection1.Type), "element");
            var func = Expression.Lambda(
                ConstructEnumerableContainsExpression(collection2, parameterExpression, softEvalEquals, softEvalNotEquals, caseSensitive),
                parameterExpression);
            return ExpressionCallAnyMethod(collection1, GetCollectionElementType(collection1.Type), func);
        }

        /// <summary>
        /// Builds Regex.IsMatch(input, pattern, options) with RegexOptions.IgnoreCase unless
        /// caseSensitive, converting a non-string input with ToString first; with softEval an empty
        /// or null input short-circuits to true before the regex runs.
        /// </summary>
        public static Expression IsMatchMethodExpression(Expression stringToCompare, Expression patternExpression, bool softEval, bool caseSensitive)
        {
            var coercedStringToCompare = stringToCompare;
            if (coercedStringToCompare.Type != typeof(string))
            {
                coercedStringToCompare = Expression.Call(coercedStringToCompare, "ToString", null);
            }

            var expression = Expression.Call(_isMatchMethod, coercedStringToCompare, patternExpression,
                caseSensitive ? Expression.Constant(RegexOptions.None) : Expression.Constant(RegexOptions.IgnoreCase));
            if (!softEval) return expression;
            return Expression.OrElse(
                Expression.Call(IsNullOrEmpty, coercedStringToCompare),
                expression);
        }

        /// <summary>
        /// Delegates to PatternMethodExpression with StringExtensions.EqualsWithWildcard as the
        /// static method taking (input, pattern).
        /// </summary>
        public static Expression LikeMethodExpression(Expression stringToCompare, Expression patternExpression,
            bool softEval)
        {
            return PatternMethodExpression(_equalsWithWildcardhMethod, stringToCompare, patternExpression, softEval);
        }

        /// <summary>
        /// Builds the static call patternMethod(input, pattern), converting a non-string input with
        /// ToString; softEval puts an IsNullOrEmpty test in front via OrElse, so an empty input
        /// yields true without calling the method.
        /// </summary>
        private static Expression PatternMethodExpression(MethodInfo patternMethod, Expression stringToCompare,
            Expression patternExpression, bool softEval)
        {
            var coercedStringToCompare = stringToCompare;
            if (coercedStringToCompare.Type != typeof(string))
            {
                coercedStringToCompare = Expression.Call(coercedStringToCompare, "ToString", null);
            }

            var expression = Expression.Call(patternMethod, coercedStringToCompare, patternExpression);
            if (!softEval)
                return expression;
            return Expression.OrElse(
                Expression.Call(IsNullOrEmpty, coercedStringToCompare),
                expression);
        }

        /// <summary>
        /// CustomPropertyValueList is read as a string sequence and arrays give their element type;
        /// any other type must be generic and its first type argument is taken, so List&lt;int&gt;
        /// gives int and Dictionary&lt;string,int&gt; gives string, while a non-generic, non-array
        /// type makes the index throw.
        /// </summary>
        public static Type GetCollectionElementType(Type collectionType)
        {
            if (collectionType == typeof(CustomPropertyValueList))
            {
                return typeof(string);
            }
            if (collectionType.IsArray)
            {
                return collectionType.GetElementType();
            }
            return collectionType.GetGenericArguments()[0]; // First(SingleElement)
        }

        public static Expression WrapInCustomPropertyValueListExpression(Expression sourceExpression, string propertyName)
        {
            //obj => { 
            //  obj.CustomProperties.Where(cp => cp.Definition.Name == "...").Select(cp => cp.Value); }

            var attributeName = propertyName.Substring("@".Length);
            var sourceParameter = Expression.Parameter(sourceExpression.Type);
            // The custom property element type must expose Definition.Name and Value;
            // Expression.Property throws while the tree is built if either is absent.
            var cpValueType = GetCpValueType(sourceExpression.Type);
            var parameter = Expression.Parameter(cpValueType);
            var definition = Expression.Property(parameter, "Definition");
            var memberName = Expression.Property(definition, "Name");
            var constant = Expression.Constant(attributeName);
            var equals = Expression.Lambda(Expression.Call(memberName, EqualsMethodString, constant,
                 Expression.Constant(StringComparison.OrdinalIgnoreCase)), parameter);
            var where = Expression.Call(WhereMethodForType(cpValueType),
                Expression.Property(sourceParameter, "CustomProperties"), equals);
            var cpTypeParameter = Expression.Parameter(cpValueType);
            var valueSelector = Expression.Lambda(Expression.Property(cpTypeParameter, "Value"), cpTypeParameter);
            var propertiesSelect = Expression.Call(SelectMethodForType(cpValueType, typeof(string)), where, valueSelector);

            var typeExpression = Expression.Constant(sourceExpression.Type);

            return //new CustomPropertyValueList(cp select cp.Value, sourceType, "...")
                Expression.Invoke(
                    Expression.Lambda(
                        Expression.New(
                            typeof(CustomPropertyValueList).GetConstructor(new[]
                                                                               {
                                                                                   typeof(IEnumerable<string>), typeof(Type), typeof(string)
                                                                               }), propertiesSelect, typeExpression,
                            constant),
                        sourceParameter), sourceExpression);
        }

        /// <summary>
        /// Same pattern for user attributes: filters Attributes by AttributeType ignoring case,
        /// with the name used as given and no prefix removed, and projects AttributeValue,
        /// producing a plain string sequence rather than a CustomPropertyValueList.
        /// </summary>
        public static Expression ReadUserAttributesExpression(Expression sourceExpression, string name)
        {
            //obj => { Attributes.Where(cp => cp.Definition.Name == "...").Select(cp => cp.Value); }

            var sourceParameter = Expression.Parameter(sourceExpression.Type);

            var userAttributeType = GetUserAttributeType(sourceExpression.Type);

            var parameter = Expression.Parameter(userAttributeType);
            var equals = Expression.Lambda(Expression.Call(Expression.Property(parameter, "AttributeType"), EqualsMethodString, Expression.Constant(name),
                 Expression.Constant(StringComparison.OrdinalIgnoreCase)), parameter);
            var where = Expression.Call(WhereMethodForType(userAttributeType),
                Expression.Property(sourceParameter, "Attributes"), equals);

            var userAttributeTypeParameter = Expression.Parameter(userAttributeType);
            var valueSelector = Expression.Lambda(Expression.Property(userAttributeTypeParameter, "AttributeValue"), userAttributeTypeParameter);
            var attributes = Expression.Call(SelectMethodForType(userAttributeType, typeof(string)), where, valueSelector);

            return Expression.Invoke(Expression.Lambda(attributes, sourceParameter), sourceExpression);
        }

        /// <summary>
        /// Calls GetTransientAttribute(name) on the source, whose type must be accepted by
        /// Expression.Call as an instance of the environment interface, and maps each returned item
        /// to its ToString text.
        /// </summary>
        public static Expression ReadTransientAttributesExpression(Expression sourceExpression, string name)
        {
            //obj => obj.GetTransientAttribute(name).Select(av => av.ToString());
            ParameterExpression selectArgument = Expression.Parameter(typeof(object));
            Expression selectLambdaExpression = Expression.Lambda(Expression.Call(selectArgument, ToStringMethod), selectArgument);
            var sourceParameter = Expression.Parameter(sourceExpression.Type);
            return Expression.Invoke(
                Expression.Lambda(
                    Expression.Call(
                        SelectMethodForType(typeof(object), typeof(string)),
                        Expression.Call(sourceParameter, _getTransientAttribute, Expression.Constant(name)),
                        selectLambdaExpression),
                sourceParameter),
            sourceExpression);
        }

        /// <summary>
        /// Closes each one-type-parameter Enumerable.Any definition, with and without predicate,
        /// over the element type; callers then pick one with the binder.
        /// </summary>
        public static MethodInfo[] AnyMethodsForType(Type collectionElementType)
        {
            return _anyMethods.Select(m => m.MakeGenericMethod(collectionElementType)).ToArray();
        }

        private static MethodInfo[] ToListForType(Type collectionElementType)
        {
            return _toListMethods.Select(m => m.MakeGenericMethod(collectionElementType)).ToArray();
        }

        private static MethodInfo[] ContainsMethodsForType(Type collectionElementType)
        {
            return _containsMethods.Select(m => m.MakeGenericMethod(collectionElementType)).ToArray();
        }

        /// <summary>
        /// Closes the Where(source, Func&lt;T,bool&gt;) definition resolved below over the given
        /// type.
        /// </summary>
        public static MethodInfo WhereMethodForType(Type type)
        {
            return _whereMethod.MakeGenericMethod(type);
        }

        /// <summary>
        /// Closes Select(source, Func&lt;TSource,TResult&gt;) over both types, e.g. (int, string)
        /// to project ints to their text.
        /// </summary>
        public static MethodInfo SelectMethodForType(Type elementType, Type selectResultType)
        {
            return _selectMethod.MakeGenericMethod(elementType, selectResultType);
        }

        /// <summary>
        /// Closes the two-parameter SelectMany definition over source and result types.
        /// </summary>
        public static MethodInfo SelectManyMethodForType(Type elementType, Type selectResultType)
        {
            return _selectManyMethod.MakeGenericMethod(elementType, selectResultType);
        }

        /// <summary>
        /// MakeGenericMethod here requires the ExpressionWrapper definition to take exactly one
        /// type argument.
        /// </summary>
        public static MethodInfo ExpressionWrapperMethodForType(Type type)
        {
            return _expressionWrapperMethod.MakeGenericMethod(type);
        }

        /// <summary>
        /// Converts an expression to a bool expression. Text is true only when it equals
        /// bool.TrueString ignoring case, so "true" and "TRUE" give true while "yes" or "1" give
        /// false; objects are compared through ToString. Sequences are true when any element is
        /// true by the same rules.
        /// </summary>
        public static Expression GetBooleanValue(Expression expression)
        {
            if (expression.Type == typeof(bool))
                return expression;

            if (expression.Type == typeof(string))
                return CallStringEquals(Expression.Constant(bool.TrueString), expression, false);

            if (expression.Type == typeof(object))
                return CallStringEquals(Expression.Constant(bool.TrueString), Expression.Call(expression, ToStringMethod), false);

            if (typeof(IEnumerable<bool>).IsAssignableFrom(expression.Type))
            {
                // item => item
                var experession = Expression.Parameter(typeof(bool));
                var lambdaExpression = Expression.Lambda(experession, experession);
                return ExpressionCallAnyMethod(expression, typeof(bool), lambdaExpression);
            }
            // This test must stay ahead of the IEnumerable<object> one, because covariance makes a
            // string sequence assignable to IEnumerable<object> too and that branch would
            // otherwise take it.
            if (typeof(IEnumerable<string>).IsAssignableFrom(expression.Type))
            {
                // item => String.Equals(item, "True", StringComparison.OrdinalIgnoreCase)
                var experession = Expression.Parameter(typeof(string));
                var lambdaExpression = Expression.Lambda(
                    CallStringEquals(Expression.Constant(bool.TrueString), experession, false),
                    experession);
                return ExpressionCallAnyMethod(expression, typeof(string), lambdaExpression);
            }
            if (typeof(IEnumerable<object>).IsAssignableFrom(expression.Type))
            {
                // item => String.Equals(item.ToString(), "True", StringComparison.OrdinalIgnoreCase)
                var experession = Expression.Parameter(typeof(object));

                var lambdaExpression = Expression.Lambda(
                    CallStringEquals(Expression.Constant(bool.TrueString),
                                     Expression.Call(experession, ToStringMethod), false),
                    experession);
                return ExpressionCallAnyMethod(expression, typeof(object), lambdaExpression);
            }
            Debugger.Break();
            // Unsupported types compile to a throw typed bool, so the tree still builds and the
            // failure appears only when the rule is evaluated.
            return MakeThrowEvaluationExpression("Unrecognized type " + expression.Type, typeof(bool));
        }

        /// <summary>
        /// Creates a Throw node of the requested type raising RuleEvaluationException with the
        /// message; typing it with returnType lets it sit where a value of that type is expected,
        /// and EqualsExpression and Negation recognise it by NodeType.
        /// </summary>
        public static Expression MakeThrowEvaluationExpression(string message, Type returnType)
        {
            return Expression.Throw(
                Expression.New(
                    typeof(Exceptions.RuleEvaluationException).GetConstructor(new[] { typeof(string) }),
                    Expression.Constant(message)), returnType);
        }

        /// <summary>
        /// Logical Not, except that a Throw node is returned as is, so callers testing NodeType for
        /// Throw still see it.
        /// </summary>
        public static Expression Negation(Expression expression)
        {
            if (expression.NodeType == ExpressionType.Throw)
            {
                return expression;
            }
            return Expression.Not(expression);
        }

        public static Expression IsExistingCpDefExpression(ParameterExpression globalsParameter, Expression entityTypeExpression, Expression customPropertyNameExpression)
        {
            //(((RulesEngineContextSettings) globals["@configuration"]).RuleEngineConfigurationModelRegistry)
            Expression modelRepository = Expression.Property(
                Expression.Convert(Expression.Invoke(globalsParameter, Expression.Constant("@configuration")),
                    typeof(RulesEngineContextSettings)),
                RuleEngineConfModelRegistry);

            //(IRuleRepository) globals["@ruleRepository"]
            Expression resourceFetcher = Expression.Convert(
                Expression.Invoke(
                    globalsParameter, Expression.Constant("@ruleRepository")),
                    typeof(IRuleRepository));

            //ruleRepository.CustomPropertyDefinitionExistsFor(modelRepository, entityType, customPropertyName)
            Expression existsCall = Expression.Call(resourceFetcher, "CustomPropertyDefinitionExistsFor",
                null,
                modelRepository, entityTypeExpression, customPropertyNameExpression);
            // The repository method is looked up by name on IRuleRepository while the tree is
            // built; the Convert gives the node the type bool.
            return Expression.Convert(existsCall, typeof(bool));
        }

        /// <summary>
        /// Identity projection Select(x =&gt; x): same elements in the same order, exposed as an
        /// IEnumerable of elementType produced by a Select call.
        /// </summary>
        public static Expression CallEmptySelect(Expression collection, Type elementType)
        {
            var parameter = Expression.Parameter(elementType);
            var lambda = Expression.Lambda(parameter, parameter);
            return Expression.Call(SelectMethodForType(elementType, elementType), collection,
                lambda);
        }

        /// <summary>
        /// Joins conditions left to right: an empty list gives constant false, one condition comes
        /// back unchanged, and [a, b, c] becomes (a | b) | c; Or does not short-circuit, so every
        /// condition is evaluated.
        /// </summary>
        public static Expression ConcatExpressionsWithOr(List<Expression> expressions)
        {
            if (!expressions.Any())
                return Expression.Constant(false);

            Expression res = null;
            foreach (var condition in expressions)
            {
                if (res == null)
                {
                    res = condition;
                }
                else
                {
                    res = Expression.MakeBinary(ExpressionType.Or, res, condition);
                }
            }
            return res;
        }

        /// <summary>
        /// Recognises sequences of these five element types only; covariance lets
        /// IEnumerable&lt;object&gt; cover any reference-type element, but value types need their
        /// own line, so a List&lt;double&gt; is not a collection here and neither is a string,
        /// whose elements are char.
        /// </summary>
        public static bool IsCollectionType(Type type)
        {
            return typeof(IEnumerable<object>).IsAssignableFrom(type) ||
                             typeof(IEnumerable<int>).IsAssignableFrom(type) ||
                             typeof(IEnumerable<string>).IsAssignableFrom(type) ||
                             typeof(IEnumerable<bool>).IsAssignableFrom(type) ||
                             typeof(IEnumerable<Guid>).IsAssignableFrom(type);
        }

        /// <summary>
        /// Generic shortcut for the Type overload.
        /// </summary>
        public static IEnumerable<ParameterExpression> FindParameterExpressions<T>(Expression expression)
        {
            return FindParameterExpressions(typeof(T), expression);
        }

        /// <summary>
        /// Depth-first walk yielding parameters reached through member access, unary, binary,
        /// method call (target, then arguments) and index nodes, in left-to-right order. Other node
        /// kinds, such as lambdas, constants, conditionals and invocations, are not entered, so
        /// parameters under them are not found. A parameter used twice is yielded twice; the Type
        /// overload removes repeats.
        /// </summary>
        public static IEnumerable<ParameterExpression> FindParameterExpressions(Expression expression)
        {
            if (expression == null)
                yield break;

            // A parameter node yields itself; none of the branches below match it, so the walk
            // ends there.
            if (expression is ParameterExpression)
                yield return (ParameterExpression)expression;

            if (expression is MemberExpression)
            {
                var memberExpression = expression as MemberExpression;
                foreach (var p in FindParameterExpressions(memberExpression.Expression))
                {
                    yield return p;
                }
            }
            else if (expression is UnaryExpression)
            {
                var unaryExpression = (UnaryExpression)expression;
                foreach (var p in FindParameterExpressions(unaryExpression.Operand))
                {
                    yield return p;
                }
            }
            else if (expression is BinaryExpression)
            {
                foreach (var p in FindParameterExpressions(((BinaryExpression)expression).Left))
                {
                    yield return p;
                }
                foreach (var p in FindParameterExpressions(((BinaryExpression)expression).Right))
                {
                    yield return p;
                }
            }
            else if (expression is MethodCallExpression)
            {
                var methodCallExpression = (MethodCallExpression)expression;
                foreach (var p in FindParameterExpressions(methodCallExpression.Object))
                {
                    yield return p;
                }
                foreach (var arg in methodCallExpression.Arguments)
                {
                    foreach (var p in FindParameterExpressions(arg))
                    {
                        yield return p;
                    }
                }
            }
            else if (expression is IndexExpression)
            {
                yield return (ParameterExpression)((IndexExpression)expression).Object;
            }
        }

        /// <summary>
        /// A lambda is searched through its body only, so its declared parameters count just when
        /// the body uses them. Repeats are removed, and when nothing is found a new parameter of
        /// parameterType is added, so the result is never empty: a constant body gives one fresh
        /// parameter.
        /// </summary>
        public static IEnumerable<ParameterExpression> FindParameterExpressions(Type parameterType, Expression expression)
        {
            var lambdaExpression = expression as LambdaExpression;
            expression = lambdaExpression != null ? lambdaExpression.Body : expression;

            var parameterExpressions = FindParameterExpressions(expression).Distinct().ToList();

            if (!parameterExpressions.Any())
            {
                parameterExpressions.Add(CreateParameterExpression(parameterType));
            }
            return parameterExpressions;
        }

        internal static ParameterExpression CreateParameterExpression<T>()
        {
            return CreateParameterExpression(typeof(T));
        }

        /// <summary>
        /// Unnamed parameter of the given type; each call creates a distinct parameter, and
        /// expression trees tell parameters apart by identity, not by type.
        /// </summary>
        internal static ParameterExpression CreateParameterExpression(Type parameterType)
        {
            return Expression.Parameter(parameterType);
        }

        /// <summary>
        /// Open generic Any definitions with one type argument; the query is deferred, so it is
        /// re-run each time the field is enumerated.
        /// </summary>
        private static readonly IEnumerable<MethodInfo> _anyMethods =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "Any").Where(m => m.GetGenericArguments().Length == 1);
        /// <summary>
        /// Open Contains definitions with one type argument, with and without an equality comparer,
        /// from which ExpressionCallContainsMethod selects.
        /// </summary>
        private static readonly IEnumerable<MethodInfo> _containsMethods =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "Contains").Where(m => m.GetGenericArguments().Length == 1);
        private static readonly IEnumerable<MethodInfo> _toListMethods =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "ToList").Where(m => m.GetGenericArguments().Length == 1);
        /// <summary>
        /// Single throws if the filter leaves no match or several, which fails the static
        /// initialiser and makes every member of this class unusable.
        /// </summary>
        private static readonly MethodInfo _whereMethod =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "Where")
            .Single(
                f => f.GetParameters().Count() == 2 // avoid Where methods with one parameter (array index) and nullable predicate
                    && f.GetParameters()[1].ParameterType.GetGenericArguments().Count() == 2
                    // avoid ambiguous Where with more parameters
                );
        /// <summary>
        /// Picks Select(source, Func&lt;TSource,TResult&gt;), the two-parameter overload whose
        /// selector has two generic arguments; the indexed form uses a three-argument Func.
        /// </summary>
        private static readonly MethodInfo _selectMethod =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "Select")
            .Single(
                f => f.GetParameters().Count() == 2 // avoid Select methods with one parameter (array index) and nullable predicate
                    && f.GetParameters()[1].ParameterType.GetGenericArguments().Count() == 2
                    // avoid ambiguous Select with more parameters
                );
        /// <summary>
        /// Picks SelectMany(source, Func&lt;TSource, IEnumerable&lt;TResult&gt;&gt;) by the same
        /// rule; the indexed and result-selector overloads fail the Func argument count or the
        /// parameter count.
        /// </summary>
        private static readonly MethodInfo _selectManyMethod =
            typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.Name == "SelectMany")
            .Single(
                f => f.GetParameters().Count() == 2 // avoid Select methods with one parameter (array index) and nullable predicate
                    && f.GetParameters()[1].ParameterType.GetGenericArguments().Count() == 2
                    // avoid ambiguous Select with more parameters
                );
        private static readonly MethodInfo _expressionWrapperMethod =
            typeof(Util.QueryableExtensions).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Single(f => f.Name == "ExpressionWrapper");
        /// <summary>
        /// Static initialisers run in textual order, so these name fields must stay above the
        /// lookups that read them; placed below, they would still be null when _isMatchMethod and
        /// _equalsWithWildcardhMethod are resolved.
        /// </summary>
        public static string EqualswithwildcardMethodName = "EqualsWithWildcard";
        public static string MatchesMethodName = "IsMatch";
        /// <summary>
        /// Static Regex.IsMatch(input, pattern, options) overload used by IsMatchMethodExpression.
        /// </summary>
        private static readonly MethodInfo _isMatchMethod =
            typeof(Regex).GetMethod(MatchesMethodName, new[] { typeof(string), typeof(string), typeof(RegexOptions) });
        /// <summary>
        /// Static (string, string) method that PatternMethodExpression calls with the input first
        /// and the pattern second.
        /// </summary>
        private static readonly MethodInfo _equalsWithWildcardhMethod =
            typeof(Util.StringExtensions).GetMethod(EqualswithwildcardMethodName, new[] { typeof(string), typeof(string) });
        public static readonly MethodInfo StartsWithMethod =
            typeof(string).GetMethod("StartsWith", new[] { typeof(string), typeof(StringComparison) });
        public static readonly MethodInfo EndsWithMethod =
            typeof(string).GetMethod("EndsWith", new[] { typeof(string), typeof(StringComparison) });
        /// <summary>
        /// object.ToString resolved on object, so calls through it dispatch virtually to each
        /// value's own override.
        /// </summary>
        public static readonly MethodInfo ToStringMethod =
            typeof(object).GetMethod("ToString", new Type[0]);
        public static readonly MethodInfo IsNullOrEmpty =
            typeof(string).GetMethod("IsNullOrEmpty", new[] { typeof(string) });
        public static readonly MethodInfo SplitMethod =
            typeof(string).GetMethod("Split", new[] { typeof(char[]) });
        public static readonly MethodInfo ConcatThreeStringsMethod =
            typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string), typeof(string) });
        /// <summary>
        /// Open generic Enumerable.ToArray definition; it needs MakeGenericMethod with an element
        /// type before it can be called.
        /// </summary>
        public static readonly MethodInfo EnumToArray =
            typeof(Enumerable).GetMethod("ToArray");
        /// <summary>
        /// Instance string.Equals(string, StringComparison), the method behind CallStringEquals and
        /// the name filters of the attribute readers.
        /// </summary>
        public static readonly MethodInfo EqualsMethodString = typeof(string).GetMethod("Equals",
                new[] { typeof(string), typeof(StringComparison) });
        /// <summary>
        /// Relies on _anyMethods being initialised first, which its earlier position guarantees.
        /// </summary>
        public static readonly MethodInfo[] AnyMethodsObject = AnyMethodsForType(typeof(object));
        /// <summary>
        /// Method called on the source in ReadTransientAttributesExpression.
        /// </summary>
        private static readonly MethodInfo _getTransientAttribute = typeof(Interfaces.IEnvironment).GetMethod("GetTransientAttribute");
        /// <summary>
        /// ModelRegistry property read from the configuration settings in
        /// IsExistingCpDefExpression.
        /// </summary>
        public static readonly PropertyInfo RuleEngineConfModelRegistry =
            typeof(RulesEngineContextSettings).GetProperty("ModelRegistry");
        public static readonly PropertyInfo ResourceFetcher =
            typeof(RulesEngineContextSettings).GetProperty("ResourceObjectFetcher");
        public static readonly MethodInfo HasPrivilegeMethod = typeof(HasPrivilegeChecker).GetMethod("HasPrivilege");
    }
}
