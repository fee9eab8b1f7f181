/*
 * Compiles a rule parse tree into a LINQ expression tree and then into a delegate that takes a
 * name-lookup function and returns a bool. ProduceRuleExpression creates the lookup parameter and
 * hands the tree to ToExpression, which dispatches on node kind. Binary operators go to
 * HandleBinaryExpression, which folds constants where it can, and attribute chains go to
 * MakePropertyExpressionTree, which projects over collections with Select or SelectMany. Filters
 * go through ApplyFilter, which calls ToExpression again with the element as the context
 * parameter, so bare names inside a filter resolve against that element. The whole body is wrapped
 * in a try/catch, so a failure at evaluation time makes the rule yield false.
 */
#define CODE_ANALYSIS

namespace Garvovex.RulesEngine.RuleParsing
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Exceptions;
    using Interfaces;
    using Parsetree;
    using ConstantExpression = System.Linq.Expressions.ConstantExpression;

    /// <summary>
    /// Holds only read-only state set in the constructor, so one instance can compile many rules;
    /// each call threads its own globals, registry and soft-evaluation flag through the recursive
    /// builders.
    /// </summary>
    public class RuleParseTreeCompiler : IRuleParseTreeCompiler
    {
        /// <summary>
        /// When false, a Matches operator whose pattern is not a constant compiles to an expression
        /// that throws at evaluation instead of building the pattern at run time.
        /// </summary>
        private readonly bool _supportNonConstantMatchesPatterns;
        /// <summary>
        /// Same switch as the Matches one, but for the Like operator.
        /// </summary>
        private readonly bool _supportNonConstantLikePatterns;
        /// <summary>
        /// Passed to the pattern helpers for both the single-value and collection forms of Matches.
        /// </summary>
        private readonly bool _isMatchesCaseSensitive;

        /// <summary>
        /// Consulted in the attribute lookup of MakePropertyExpressionTree, so a property it
        /// rejects behaves as if it did not exist and falls through to the special-name handling.
        /// </summary>
        private readonly ISecurityAttributeAccessibilityChecker _accessibilityChecker;

        /// <summary>
        /// The three configuration flags are copied into fields here, so rules compiled by this
        /// instance keep the values read at construction.
        /// </summary>
        public RuleParseTreeCompiler(ISecurityAttributeAccessibilityChecker accessibilityChecker, IRulesEngineConfiguration rulesEngineConfiguration)
        {
            _accessibilityChecker = accessibilityChecker;
            _supportNonConstantMatchesPatterns = rulesEngineConfiguration.SupportNonConstantMatchesPatterns;
            _supportNonConstantLikePatterns = rulesEngineConfiguration.SupportNonConstantLikePatterns;
            _isMatchesCaseSensitive = rulesEngineConfiguration.IsMatchesCaseSensitive;
        }

        public Func<Func<string, object>, bool> CompileRule(RuleParseTree parseTree, Dictionary<string, Type> globalTypes, IModelRegistry modelRegistry, bool softEval)
        {
            var ruleExpressionAndParam = ProduceRuleExpression(parseTree, globalTypes, modelRegistry, softEval);
            // Item1 is the guarded boolean body and Item2 is the lookup parameter it reads from,
            // so the two must come from the same ProduceRuleExpression call.
            return Expression.Lambda<Func<Func<string, Object>, bool>>(ruleExpressionAndParam.Item1, ruleExpressionAndParam.Item2).Compile();
        }

        /// <summary>
        /// Public so callers can embed the rule body in a larger expression instead of compiling it
        /// alone.
        /// </summary>
        public Tuple<Expression, ParameterExpression> ProduceRuleExpression(RuleParseTree parseTree, Dictionary<string, Type> globalTypes, IModelRegistry modelRegistry, bool softEval)
        {
            var contextParameter = Expression.Parameter(typeof(Func<string, Object>));
            // The lookup parameter goes into ToExpression's "parameter" slot and null into its
            // context slot, because at top level there is no filter element; the whole rule is
            // then guarded so any exception at run time yields false.
            return new Tuple<Expression, ParameterExpression>(WrapInCatchExpression(ExpressionUtil.GetBooleanValue(ToExpression(parseTree, globalTypes, contextParameter, null, modelRegistry, softEval)), typeof(Exception), Expression.Constant(false)), contextParameter);
        }

        /// <summary>
        /// "parameter" is always the lookup function; "contextParameter" is the current element of
        /// an enclosing filter, or null outside any filter. Unknown node kinds throw at build time
        /// rather than at evaluation.
        /// </summary>
        private Expression ToExpression(RuleParseTree parseTree, Dictionary<string, Type> globalTypes, ParameterExpression parameter, ParameterExpression contextParameter, IModelRegistry modelRegistry, bool softEval)
        {
            var binaryRule = parseTree as BinaryRuleExpression;
            if (binaryRule != null)
            {
                // Soft evaluation is only narrowed at a leaf comparison, one whose operands are
                // not themselves binary nodes. There it stays on only if at least one side is an
                // object expression marked as a resource; for example, a comparison between two
                // non-resource attributes compiles with softEval false even when the caller asked
                // for true.
                if (softEval
                    && !(binaryRule.LValue is BinaryRuleExpression)
                    && !(binaryRule.RValue is BinaryRuleExpression))
                {
                    var leftOBJ = binaryRule.LValue as IObjectExpression;
                    var rightOBJ = binaryRule.RValue as IObjectExpression;
                    softEval = (leftOBJ != null && leftOBJ.IsResource)
                                || (rightOBJ != null && rightOBJ.IsResource);
                }
                // Both sides are built before the operator is handled, so HandleBinaryExpression
                // can fold constant operands.
                var leftExpr = ToExpression(binaryRule.LValue, globalTypes, parameter, contextParameter, modelRegistry, softEval);
                var rightExpr = ToExpression(binaryRule.RValue, globalTypes, parameter, contextParameter, modelRegistry, softEval);
                return this.HandleBinaryExpression(binaryRule, leftExpr, rightExpr, softEval);
            }

            var notExpression = parseTree as NotExpression;
            if (notExpression != null)
            {
                // A negated constant is folded now, and a negation of a plain Not node is
                // unwrapped to its operand, so not(not x) compiles to x instead of two stacked
                // negations.
                var innerExpr = ToExpression(notExpression.Expression, globalTypes, parameter, contextParameter, modelRegistry, softEval);
                var constExpr = innerExpr as ConstantExpression;
                if (constExpr != null && constExpr.Type == typeof(bool))
                {
                    return Expression.Constant(!(bool)constExpr.Value);
                }

                var unaryExpr = innerExpr as UnaryExpression;
                // Method == null excludes user-defined Not operators, whose negation cannot be
                // removed this way.
                if (unaryExpr != null && unaryExpr.Method == null && unaryExpr.NodeType == ExpressionType.Not)
                {
                    return unaryExpr.Operand;
                }

                return ExpressionUtil.Negation(ExpressionUtil.GetBooleanValue(innerExpr));
            }

            // The alias at the top makes the bare name ConstantExpression mean the LINQ type, so
            // the parse-tree node must be named with its namespace here.
            var constant = parseTree as Parsetree.ConstantExpression;
            if (constant != null)
            {
                return Expression.Constant(constant.Value);
            }

            var objectAccess = parseTree as ObjectAccessExpression;
            if (objectAccess != null)
            {
                var propReadExpr = objectAccess.PropAccessExpression;
                Expression innerReadExpression;
                Type propReadType;
                // A name registered in globalTypes is read by calling the lookup with that name
                // and casting to the registered type. A filter on the object is applied before the
                // remaining property chain, so the chain runs over the filtered elements.
                if (globalTypes.TryGetValue(objectAccess.Obj.Identifier.Identifier, out propReadType))
                {
                    innerReadExpression = Expression.Convert(Expression.Invoke(parameter, Expression.Constant(objectAccess.Obj.Identifier.Identifier)), propReadType);
                    if (objectAccess.Obj.FilterExpression != null)
                    {
                        innerReadExpression = ApplyFilter(globalTypes, parameter, innerReadExpression, objectAccess.Obj, modelRegistry, softEval);
                    }

                    innerReadExpression = MakePropertyExpressionTree(
                        innerReadExpression,
                        propReadType,
                        propReadExpr,
                        globalTypes,
                        parameter,
                        contextParameter,
                        modelRegistry,
                        softEval);
                }
                else if (contextParameter != null)
                {
                    propReadType = contextParameter.Type;
                    innerReadExpression = contextParameter;

                    // A synthetic attribute node without its own filter, so the filter is applied
                    // once, after the read.
                    var filterAttr = new ObjectFilterExpression(new IdentifierExpression() { Identifier = objectAccess.Obj.Identifier.Identifier }, null);
                    innerReadExpression = MakePropertyExpressionTree(
                        innerReadExpression,
                        propReadType,
                        filterAttr,
                        globalTypes,
                        parameter,
                        contextParameter,
                        modelRegistry,
                        softEval);
                    if (objectAccess.Obj.FilterExpression != null)
                    {
                        innerReadExpression = ApplyFilter(globalTypes, parameter, innerReadExpression, objectAccess.Obj, modelRegistry, softEval);
                    }

                    // The calling type is taken from the expression just built, because the read
                    // or the filter may have produced a sequence rather than the element type.
                    innerReadExpression = MakePropertyExpressionTree(
                        innerReadExpression,
                        innerReadExpression.Type,
                        propReadExpr,
                        globalTypes,
                        parameter,
                        contextParameter,
                        modelRegistry,
                        softEval);
                }
                else
                {
                    // Thrown while building, before the try/catch exists, so it reaches the caller
                    // of CompileRule instead of becoming false.
                    throw new RuleCompilationException("No global object can be found using the identifier " + objectAccess.Obj.Identifier.Identifier);
                }

                return innerReadExpression;
            }

            throw new RuleCompilationException("Unknown rule parse tree encountered while compiling rule");
        }

        /// <summary>
        /// Label names for the block in the collection-versus-collection equality; the name differs
        /// by soft-evaluation mode, chosen by GetOptimizeditterationLabel.
        /// </summary>
        public static string OptimizeditterationLabel = "optimizedItteration";
        public static string OptimizeditterationLabelSoftEvalEquals = OptimizeditterationLabel + "SoftEvalEquals";
        public static string OptimizeditterationLabelSoftEvalNotEquals = OptimizeditterationLabel + "SoftEvalNotEquals";

        /// <summary>
        /// The CODE_ANALYSIS symbol defined at the top keeps this attribute in the build, since
        /// SuppressMessageAttribute only takes effect when that symbol is defined.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "This is not the time to refactor...")]
        public Expression HandleBinaryExpression(BinaryRuleExpression binaryRule, Expression left, Expression right, bool softEval)
        {
            switch (binaryRule.Operator)
            {
                // A constant false on either side gives false without keeping the other side; a
                // constant true on one side reduces the And to the other side, so true and x
                // compiles to x as a boolean. Operands are not guarded here, so an exception in
                // either one propagates to the nearest enclosing catch.
                case BinaryRuleOperator.And:
                    {
                        var leftConstant = left as ConstantExpression;
                        if (leftConstant != null && left.Type == typeof(bool))
                        {
                            if (!(bool)leftConstant.Value)
                            {
                                return Expression.Constant(false);
                            }

                            return ExpressionUtil.GetBooleanValue(right);
                        }

                        var rightConstant = right as ConstantExpression;
                        if (rightConstant != null && right.Type == typeof(bool))
                        {
                            if (!(bool)rightConstant.Value)
                            {
                                return Expression.Constant(false);
                            }

                            return ExpressionUtil.GetBooleanValue(left);
                        }

                        return Expression.AndAlso(ExpressionUtil.GetBooleanValue(left), ExpressionUtil.GetBooleanValue(right));
                    }

                // A constant true on either side gives true. Each non-constant side is wrapped in
                // its own catch returning false, so one failing operand counts as false rather
                // than failing the Or: if the left throws and the right is true, the result is
                // true.
                case BinaryRuleOperator.Or:
                    {
                        var leftConstant = left as ConstantExpression;
                        if (leftConstant != null && left.Type == typeof(bool))
                        {
                            if ((bool)leftConstant.Value)
                            {
                                return Expression.Constant(true);
                            }

                            return WrapInCatchExpression(ExpressionUtil.GetBooleanValue(right), typeof(Exception), Expression.Constant(false));
                        }

                        var rightConstant = right as ConstantExpression;
                        if (rightConstant != null && right.Type == typeof(bool))
                        {
                            if ((bool)rightConstant.Value)
                            {
                                return Expression.Constant(true);
                            }

                            return WrapInCatchExpression(ExpressionUtil.GetBooleanValue(left), typeof(Exception), Expression.Constant(false));
                        }

                        return Expression.OrElse(WrapInCatchExpression(ExpressionUtil.GetBooleanValue(left), typeof(Exception), Expression.Constant(false)), WrapInCatchExpression(ExpressionUtil.GetBooleanValue(right), typeof(Exception), Expression.Constant(false)));
                    }

                // A constant pattern is anchored with "^" and "$" so the whole value must match;
                // the pattern "ab.*" becomes "^ab.*$". A non-constant pattern is anchored the same
                // way at run time from its ToString, only when the configuration allows it.
                case BinaryRuleOperator.Matches:
                    {
                        Expression patternExpr;
                        var constant = right as ConstantExpression;
                        if (constant != null)
                        {
                            patternExpr = Expression.Constant("^" + constant.Value + "$");
                        }
                        else if (_supportNonConstantMatchesPatterns)
                        {
                            patternExpr = Expression.Call(
                                          ExpressionUtil.ConcatThreeStringsMethod,
                                          Expression.Constant("^"),
                                          Expression.Call(right, ExpressionUtil.ToStringMethod),
                                          Expression.Constant("$"));
                        }
                        else
                        {
                            // A throw expression rather than an exception, so the rule still
                            // compiles and the failure shows up at evaluation, where the enclosing
                            // catches turn it into false.
                            return ExpressionUtil.MakeThrowEvaluationExpression("Only constants are allowed to be patterns", typeof(bool));
                        }

                        // A collection on the left uses the enumerable helper instead of a single
                        // match.
                        if (ExpressionUtil.IsCollectionType(left.Type))
                        {
                            return ExpressionUtil.ConstructEnumerableMatchExpression(left, patternExpr, softEval, _isMatchesCaseSensitive);
                        }

                        return ExpressionUtil.IsMatchMethodExpression(left, patternExpr, softEval, _isMatchesCaseSensitive);
                    }

                case BinaryRuleOperator.Like:
                    {
                        // Unlike Matches, the pattern is passed on without anchoring, and a
                        // non-constant one is passed as an expression rather than converted to a
                        // string here.
                        var constant = right as ConstantExpression;
                        if (constant == null && !_supportNonConstantLikePatterns)
                        {
                            return ExpressionUtil.MakeThrowEvaluationExpression("Only constants are allowed to be patterns", typeof(bool));
                        }
                        else if (ExpressionUtil.IsCollectionType(left.Type))
                        {
                            return ExpressionUtil.ConstructEnumerableLikeExpression(left, right, softEval);
                        }

                        return ExpressionUtil.LikeMethodExpression(left, right, softEval);
                    }

                case BinaryRuleOperator.Equals:
                case BinaryRuleOperator.ExactEquals:
                case BinaryRuleOperator.NotEquals:
                case BinaryRuleOperator.ExactNotEquals:
                    {
                        // An operand that is already a throw expression, such as an unknown
                        // attribute or method, is returned as it is, so the comparison is never
                        // built around it and the error surfaces at evaluation.
                        if (left.NodeType == ExpressionType.Throw)
                        {
                            return left;
                        }

                        if (right.NodeType == ExpressionType.Throw)
                        {
                            return right;
                        }

                        // The exact forms change only how strings are compared, as the folding
                        // below shows; the equality and inequality forms share every other path.
                        var exactBinaryOperator = binaryRule.Operator == BinaryRuleOperator.ExactEquals
                                    || binaryRule.Operator == BinaryRuleOperator.ExactNotEquals;
                        // At most one of these two flags is set, since the operator is either an
                        // equality or an inequality.
                        bool optimizationLabelSoftEval_Equals = softEval && (binaryRule.Operator == BinaryRuleOperator.Equals || binaryRule.Operator == BinaryRuleOperator.ExactEquals);
                        bool optimizationLabelSoftEval_NotEquals = softEval && (binaryRule.Operator == BinaryRuleOperator.NotEquals || binaryRule.Operator == BinaryRuleOperator.ExactNotEquals);

                        var constant1 = left as ConstantExpression;
                        var constant2 = right as ConstantExpression;
                        // Two constants are compared now and replaced with a constant result. Null
                        // equals only null. If either side is a string, both are compared as text,
                        // ignoring case for Equals and NotEquals or when a bool is involved, so
                        // "ABC" equals "abc" under Equals but not under ExactEquals, and "True"
                        // equals true under either.
                        if (constant1 != null && constant2 != null)
                        {
                            var value1 = constant1.Value;
                            var value2 = constant2.Value;
                            bool result;
                            if (value1 == null || value2 == null)
                            {
                                result = value1 == null && value2 == null;
                            }
                            else if (value1 is string || value2 is string)
                            {
                                result = value1.ToString().Equals(value2.ToString(), binaryRule.Operator == BinaryRuleOperator.Equals || binaryRule.Operator == BinaryRuleOperator.NotEquals || value1 is bool || value2 is bool ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
                                // Soft equality counts an empty string on either side as a match,
                                // so "" compared with "x" yields true.
                                if (optimizationLabelSoftEval_Equals
                                        && !result
                                        && (String.IsNullOrEmpty(value1.ToString()) || String.IsNullOrEmpty(value2.ToString())))
                                    result = true;
                                // Equal strings with one of them empty means both are empty; soft
                                // inequality clears the match, so after the negation below "" !=
                                // "" yields true.
                                if (optimizationLabelSoftEval_NotEquals
                                        && result
                                        && (String.IsNullOrEmpty(value1.ToString()) || String.IsNullOrEmpty(value2.ToString())))
                                    result = false;
                            }
                            else
                            {
                                // Non-string values use object.Equals, so boxed types must agree;
                                // an int 1 and a long 1 compare as different.
                                result = value1.Equals(value2);
                            }

                            // The inequality forms are computed as equality first and negated
                            // here, after the soft adjustments.
                            if (binaryRule.Operator == BinaryRuleOperator.NotEquals || binaryRule.Operator == BinaryRuleOperator.ExactNotEquals)
                            {
                                result = !result;
                            }

                            return Expression.Constant(result);
                        }

                        // A null constant on one side turns the comparison into a null test of the
                        // other side, choosing Equal or NotEqual directly, so soft flags and the
                        // later negation are not applied on this path.
                        if (left is ConstantExpression && ((ConstantExpression)left).Value == null)
                        {
                            if (binaryRule.Operator == BinaryRuleOperator.Equals || binaryRule.Operator == BinaryRuleOperator.ExactEquals)
                            {
                                return Expression.Equal(right, Expression.Constant(null, right.Type));
                            }

                            return Expression.NotEqual(right, Expression.Constant(null, right.Type));
                        }

                        if (right is ConstantExpression && ((ConstantExpression)right).Value == null)
                        {
                            if (binaryRule.Operator == BinaryRuleOperator.Equals || binaryRule.Operator == BinaryRuleOperator.ExactEquals)
                            {
                                return Expression.Equal(left, Expression.Constant(null, left.Type));
                            }

                            return Expression.NotEqual(left, Expression.Constant(null, left.Type));
                        }

                        // string is excluded even though it implements IEnumerable, so text is
                        // compared as a value rather than as a sequence of characters.
                        bool isLeftSideEnumerable = typeof(System.Collections.IEnumerable).IsAssignableFrom(left.Type) && left.Type != typeof(string);
                        bool isRightSideEnumerable = typeof(System.Collections.IEnumerable).IsAssignableFrom(right.Type) && right.Type != typeof(string);
                        if (isLeftSideEnumerable || isRightSideEnumerable)
                        {
                            Expression result;
                            // Both sides are copied to arrays. The result is false unless both
                            // arrays are non-empty, and the any-contains scan is given the longer
                            // array first, the second one when the lengths are equal. For example,
                            // [] = [1] gives false, and [] != [1] gives true after the negation.
                            if (isLeftSideEnumerable && isRightSideEnumerable)
                            {
                                var method1 = ExpressionUtil.EnumToArray.MakeGenericMethod(ExpressionUtil.GetCollectionElementType(left.Type));
                                var method2 = ExpressionUtil.EnumToArray.MakeGenericMethod(ExpressionUtil.GetCollectionElementType(right.Type));
                                var array1 = Expression.Call(method1, left);
                                var array2 = Expression.Call(method2, right);
                                var count1 = Expression.Property(array1, "Length");
                                var count2 = Expression.Property(array2, "Length");

                                // The label's default value is false; both branches of the
                                // IfThenElse return through it with the scan's result.
                                LabelTarget optimizedItterationLabel = Expression.Label(typeof(bool), this.GetOptimizeditterationLabel(optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals));
                                var optimizedItteration =
                                    Expression.Block(
                                        Expression.IfThenElse(
                                            Expression.GreaterThan(count1, count2),
                                            Expression.Return(optimizedItterationLabel, ExpressionUtil.ConstructEnumerableAnyContainsExpression(array1, array2, optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals, exactBinaryOperator)),
                                            Expression.Return(optimizedItterationLabel, ExpressionUtil.ConstructEnumerableAnyContainsExpression(array2, array1, optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals, exactBinaryOperator))
                                        ),
                                        Expression.Label(optimizedItterationLabel, Expression.Constant(false)));
                                result = Expression.And(Expression.And(Expression.GreaterThan(count1, Expression.Constant(0)), Expression.GreaterThan(count2, Expression.Constant(0))), optimizedItteration);
                            }
                            else if (!isRightSideEnumerable)
                            {
                                result = ExpressionUtil.ConstructEnumerableContainsExpression(left, right, optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals, exactBinaryOperator);
                            }
                            else
                            {
                                result = ExpressionUtil.ConstructEnumerableContainsExpression(right, left, optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals, exactBinaryOperator);
                            }

                            // Inequality is the negation of the whole membership test, so a != [b,
                            // c] is true only when a is in neither.
                            if (binaryRule.Operator == BinaryRuleOperator.NotEquals || binaryRule.Operator == BinaryRuleOperator.ExactNotEquals)
                            {
                                result = ExpressionUtil.Negation(result);
                            }

                            return result;
                        }

                        // Plain values go to the shared equality helper with the soft and exact
                        // flags, then inequality is negated here.
                        var opResult = ExpressionUtil.EqualsExpression(left, right, optimizationLabelSoftEval_Equals, optimizationLabelSoftEval_NotEquals, exactBinaryOperator);
                        if (binaryRule.Operator == BinaryRuleOperator.ExactNotEquals || binaryRule.Operator == BinaryRuleOperator.NotEquals)
                        {
                            opResult = ExpressionUtil.Negation(opResult);
                        }

                        return opResult;
                    }

                default:
                    // Any operator not handled above compiles to constant false.
                    return Expression.Constant(false);
            }
        }

        /// <summary>
        /// Equality wins if both flags were set, though the callers never set both.
        /// </summary>
        private string GetOptimizeditterationLabel(bool softEvalEquals, bool softEvalNotEquals)
        {
            if (softEvalEquals)
                return OptimizeditterationLabelSoftEvalEquals;
            if (softEvalNotEquals)
                return OptimizeditterationLabelSoftEvalNotEquals;
            else
                return OptimizeditterationLabel;
        }

        /// <summary>
        /// Applies one property-access node to sourceExpression; callingType is the type whose
        /// public properties are searched. A null node ends the chain and returns the source
        /// unchanged.
        /// </summary>
        private Expression MakePropertyExpressionTree(Expression sourceExpression, Type callingType, RuleParseTree propAccessExpression, Dictionary<string, Type> globalTypes, ParameterExpression parameter, ParameterExpression contextParameter, IModelRegistry modelRegistry, bool softEval)
        {
            if (propAccessExpression == null)
            {
                return sourceExpression;
            }

            // On a collection, three special forms are tried first, then the access is projected
            // over each element.
            if (ExpressionUtil.IsCollectionType(sourceExpression.Type))
            {
                var elementType = TypeSystem.GetElementType(sourceExpression.Type);
                {
                    // Special translations for empty
                    var methodCall = propAccessExpression as ObjectMethodCallExpression;
                    // empty() with no arguments compiles to "no elements". For a custom property
                    // value list, a list with elements gives false, and an empty list gives
                    // whether that custom property definition exists for the list's entity type.
                    if (methodCall != null
                        && methodCall.Identifier.Identifier.Equals("empty", StringComparison.OrdinalIgnoreCase)
                        && methodCall.Arguments == null)
                    {
                        var anyNoArgsExpression = Expression.Call(typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(f => f.Name == "Any").Single(f => f.GetParameters().Count() == 1).MakeGenericMethod(elementType), sourceExpression);
                        if (typeof(CustomPropertyValueList).IsAssignableFrom(sourceExpression.Type))
                        {
                            var customPropertyValueListType = RuleParseTreeCompilerUtil.GetPublicProperties(typeof(CustomPropertyValueList)).ToList();
                            var entityTypeProperty = customPropertyValueListType.SingleOrDefault(f => f.Name.Equals("EntityType", StringComparison.OrdinalIgnoreCase));
                            var cpDefNameProperty = customPropertyValueListType.SingleOrDefault(f => f.Name.Equals("CustomPropertyName", StringComparison.OrdinalIgnoreCase));
                            var entityTypePropertyExpression = Expression.Property(sourceExpression, entityTypeProperty);
                            var cpDefNamePropertyExpression = Expression.Property(sourceExpression, cpDefNameProperty);
                            var isExistingCpDef = ExpressionUtil.IsExistingCpDefExpression(parameter, entityTypePropertyExpression, cpDefNamePropertyExpression);
                            return Expression.Condition(anyNoArgsExpression, Expression.Constant(false), isExistingCpDef);
                        }
                        else
                        {
                            return ExpressionUtil.Negation(anyNoArgsExpression);
                        }
                    }

                    // Special translation for resourcetype
                    var attrFilter = propAccessExpression as ObjectFilterExpression;
                    // resourcetype on a collection of resources gives one constant for the element
                    // type, not a value per element.
                    if (attrFilter != null && "resourcetype".Equals(attrFilter.Identifier.Identifier, StringComparison.OrdinalIgnoreCase) && typeof(IResourceObject).IsAssignableFrom(elementType))
                    {
                        return ResourceTypeExpression(elementType, modelRegistry);
                    }

                    // Special translations for collection IsOwned
                    var collectionMethodCall = propAccessExpression as ObjectMethodCallExpression;
                    // IsOwned on a collection is decided at build time from the element type,
                    // whatever its arguments.
                    if (collectionMethodCall != null
                        && collectionMethodCall.Identifier.Identifier.Equals("IsOwned", StringComparison.OrdinalIgnoreCase))
                    {
                        return Expression.Constant(typeof(IOwnedResourceObject).IsAssignableFrom(elementType));
                    }
                }

                // The access is built for a single element parameter, then applied with Select, or
                // with SelectMany when it yields a sequence of references, so nested collections
                // flatten. A result such as List<int> or string is not an IEnumerable<object> and
                // is selected as a whole.
                var itparameter = Expression.Parameter(elementType);
                var select1 = MakePropertyExpressionTree(itparameter, elementType, propAccessExpression, globalTypes, parameter, contextParameter, modelRegistry, softEval);
                var elementType2 = select1.Type;
                if (typeof(IEnumerable<object>).IsAssignableFrom(select1.Type))
                {
                    elementType2 = TypeSystem.GetElementType(elementType2);
                    return Expression.Call(ExpressionUtil.SelectManyMethodForType(elementType, elementType2), sourceExpression, Expression.Lambda(select1, itparameter));
                }
                else
                {
                    return Expression.Call(ExpressionUtil.SelectMethodForType(elementType, elementType2), sourceExpression, Expression.Lambda(select1, itparameter));
                }
            }

            // The property name is matched ignoring case and only among properties the
            // accessibility checker allows; SingleOrDefault throws while building if two such
            // properties differ only by case.
            var attributeFilter = propAccessExpression as ObjectFilterExpression;
            if (attributeFilter != null)
            {
                string propertyName = attributeFilter.Identifier.Identifier;
                var targetProperty = RuleParseTreeCompilerUtil.GetPublicProperties(callingType).SingleOrDefault(f => f.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase) && this._accessibilityChecker.IsPropertyAccessible(f));
                if (targetProperty != null)
                {
                    Expression propertyReadExpr = Expression.Property(sourceExpression, targetProperty);
                    // A resource root reference, or a sequence of them, is replaced with the
                    // fetched object before any filter runs.
                    if (typeof(IResourceRootObject).IsAssignableFrom(propertyReadExpr.Type))
                    {
                        propertyReadExpr = HandleFetchResourceObject(propertyReadExpr, parameter, false);
                    }
                    else if (
                        typeof(IEnumerable<object>).IsAssignableFrom(propertyReadExpr.Type)
                        && typeof(IResourceRootObject).IsAssignableFrom(TypeSystem.GetElementType(propertyReadExpr.Type)))
                    {
                        propertyReadExpr = HandleFetchResourceObject(propertyReadExpr, parameter, true);
                    }

                    // The filter runs on the fetched values, after the resource fetch above.
                    if (attributeFilter.FilterExpression != null)
                    {
                        propertyReadExpr = ApplyFilter(globalTypes, parameter, propertyReadExpr, attributeFilter, modelRegistry, softEval);
                    }

                    if (typeof(IResourceObject).IsAssignableFrom(propertyReadExpr.Type))
                    {
                        // IResourceObject actually implements IEnumerable, hence the need to check for IResourceObject before enumerable
                        var node = Expression.Parameter(propertyReadExpr.Type);
                        // A single resource becomes an array of zero or one element, empty for
                        // null, so comparisons, filters and projections later in the chain treat
                        // it as a collection.
                        propertyReadExpr = Expression.Invoke(
                            Expression.Lambda(
                                Expression.Condition(
                                    Expression.Equal(node, Expression.Constant(null, node.Type)),
                                    Expression.NewArrayInit(node.Type),
                                    Expression.NewArrayInit(node.Type, node)),
                            node),
                            propertyReadExpr);
                    }

                    return propertyReadExpr;
                }

                // When no property matches, special names are tried in order: resourcetype, "@"
                // custom properties, user attributes, environment attributes, then the current
                // filter element, and last a throw expression.
                if (propertyName.Equals("resourcetype", StringComparison.OrdinalIgnoreCase)
                     && typeof(IResourceObject).IsAssignableFrom(sourceExpression.Type))
                {
                    return ResourceTypeExpression(sourceExpression.Type, modelRegistry);
                }

                // A name starting with "@" is a custom property; on a type that cannot hold custom
                // properties the result is a string-typed throw expression.
                if (propertyName.StartsWith("@", StringComparison.OrdinalIgnoreCase))
                {
                    if (!typeof(ICustomPropertyResourceObject).IsAssignableFrom(sourceExpression.Type))
                    {
                        return ExpressionUtil.MakeThrowEvaluationExpression("Custom property cannot exist on objects of type " + sourceExpression.Type.Name, typeof(string));
                    }

                    return ExpressionUtil.WrapInCustomPropertyValueListExpression(sourceExpression, propertyName);
                }

                if (typeof(IRulesEngineUser).IsAssignableFrom(sourceExpression.Type))
                {
                    // A user's "environment" attribute is not read from the user but from the
                    // lookup function, under that key, and cast to IEnvironment.
                    if (propertyName.Equals("environment", StringComparison.OrdinalIgnoreCase))
                    {
                        return Expression.Convert(Expression.Invoke(parameter, Expression.Constant("environment")), typeof(IEnvironment));
                    }

                    return ExpressionUtil.ReadUserAttributesExpression(sourceExpression, propertyName);
                }

                if (typeof(IEnvironment).IsAssignableFrom(sourceExpression.Type))
                {
                    return ExpressionUtil.ReadTransientAttributesExpression(sourceExpression, propertyName);
                }

                // Inside a filter, an attribute not found on the source is retried on the current
                // filter element. The retry passes null as the context, so if the element also
                // lacks it the recursion stops at the throw below.
                if (contextParameter != null)
                {
                    propAccessExpression = new ObjectFilterExpression(new IdentifierExpression() { Identifier = attributeFilter.Identifier.Identifier }, null);
                    return MakePropertyExpressionTree(
                        contextParameter,
                        contextParameter.Type,
                        propAccessExpression,
                        globalTypes,
                        parameter,
                        null,
                        modelRegistry,
                        softEval);
                }

                // Typed as object so it can stand in anywhere in the chain; evaluating it throws,
                // and the enclosing catches give false.
                return ExpressionUtil.MakeThrowEvaluationExpression(string.Format(CultureInfo.InvariantCulture, "The referenced object does not have an accessible attribute with the following name: {0}", propertyName), typeof(object));
            }

            // For a chain such as x.b.c, the head b is applied to x, and the tail c is applied to
            // that result with the result's own type as the calling type.
            var propAccessList = propAccessExpression as PropertyAccessListExpression;
            if (propAccessList != null)
            {
                var head = MakePropertyExpressionTree(
                        sourceExpression,
                        callingType,
                        propAccessList.Head,
                        globalTypes,
                        parameter,
                        contextParameter,
                        modelRegistry,
                        softEval);
                return MakePropertyExpressionTree(
                    head,
                    head.Type,
                    propAccessList.Tail,
                    globalTypes,
                    parameter,
                    contextParameter,
                    modelRegistry,
                    softEval);
            }

            var methodCallExpr = propAccessExpression as ObjectMethodCallExpression;
            if (methodCallExpr != null)
            {
                // The source is prepended as args[0], so args.Length is one more than the number
                // of parsed arguments, which are compiled in order with the same lookup and
                // context.
                var args = Enumerable.Concat(new[] { sourceExpression }, this.GetArguments(methodCallExpr.Arguments, globalTypes, parameter, contextParameter, modelRegistry, softEval)).ToArray();

                // IsOwned is decided at build time from the static type of the source.
                if (methodCallExpr.Identifier.Identifier.Equals("IsOwned", StringComparison.OrdinalIgnoreCase))
                {
                    return Expression.Constant(typeof(IOwnedResourceObject).IsAssignableFrom(args[0].Type));
                }

                // empty() on a single resource is a null test of that reference.
                if (typeof(IResourceObject).IsAssignableFrom(sourceExpression.Type)
                    && methodCallExpr.Identifier.Identifier.Equals("empty", StringComparison.OrdinalIgnoreCase)
                    && methodCallExpr.Arguments == null)
                {
                    return Expression.Equal(sourceExpression, Expression.Constant(null, sourceExpression.Type));
                }

                if (typeof(IRulesEngineUser).IsAssignableFrom(sourceExpression.Type)
                    && methodCallExpr.Identifier.Identifier.Equals("IsAnonymous", StringComparison.OrdinalIgnoreCase))
                {
                    // IsAnonymous combines two checks on the user's UserDirectory and UserId
                    // properties against fixed literals.
                    return Expression.And(ExpressionUtil.CallStringEquals(Expression.Property(sourceExpression, "UserDirectory"), Expression.Constant("NONE"), false), ExpressionUtil.CallStartsWith(Expression.Property(sourceExpression, "UserId"), Expression.Constant("anonymous"), false));
                }

                // Insert translation for the HasPrivilege method to call the corresponding method on the resource
                if (typeof(IResourceRootObject).IsAssignableFrom(sourceExpression.Type) && methodCallExpr.Identifier.Identifier.Equals("HasPrivilege", StringComparison.OrdinalIgnoreCase) && args.Length == 2)
                {
                    // HasPrivilege applies only to resource roots with exactly one argument; the
                    // helper receives the lookup, the resource, that argument and the
                    // soft-evaluation flag.
                    return Expression.Call(ExpressionUtil.HasPrivilegeMethod, parameter, sourceExpression, args[1], Expression.Constant(softEval));
                }

                // Any other method name becomes a throw expression, failing at evaluation instead
                // of while building.
                return ExpressionUtil.MakeThrowEvaluationExpression("Current object does not have a method called " + methodCallExpr.Identifier.Identifier, typeof(object));
            }

            throw new RuleCompilationException("Unknown rule parse tree type encountered while making property access when compiling rule");
        }

        /// <summary>
        /// Computed at build time from the static type: transient objects use their CLR type name,
        /// others the registry's full name, so a derived runtime type does not change the result.
        /// </summary>
        private static Expression ResourceTypeExpression(Type objectType, IModelRegistry modelRegistry)
        {
            if (typeof(ITransientObject).IsAssignableFrom(objectType))
            {
                return Expression.Constant(objectType.Name);
            }

            return Expression.Constant(modelRegistry.LookupResourceFullName(objectType));
        }

        private static Expression HandleFetchResourceObject(Expression propReadExpression, ParameterExpression parameter, bool isCollection)
        {
            // For a collection the fetch works on each element, otherwise on the value itself.
            var propertyElementType = isCollection ? TypeSystem.GetElementType(propReadExpression.Type) : propReadExpression.Type;
            var node = Expression.Parameter(propertyElementType);
            // The fetcher comes from the settings returned by the lookup under "@configuration";
            // if that value is not RulesEngineContextSettings, the cast fails at run time and the
            // enclosing catch applies.
            var castConfiguration = Expression.Property(
                        
                                        Expression.Convert(
                                                Expression.Invoke(parameter, Expression.Constant("@configuration")),
                                                typeof(RulesEngineContextSettings)),
                                        ExpressionUtil.ResourceFetcher);
            // A non-null object whose runtime type equals ObjectContext.GetObjectType of that
            // type, that is, one that is not an Entity Framework proxy, is refetched by its ID
            // through the fetcher and cast back to the element type; nulls and proxies are
            // returned unchanged.
            var fetchResourceLambda = Expression.Lambda(
                            Expression.Condition(
                                Expression.AndAlso(
                                    Expression.NotEqual(node, Expression.Constant(null, node.Type)),
                                    Expression.Equal(Expression.Call(typeof(System.Data.Objects.ObjectContext), "GetObjectType", null, Expression.Call(node, "GetType", null)), Expression.Call(node, "GetType", null))),
                                Expression.Convert(
                                    Expression.Call(
                                        castConfiguration,
                                        "FetchResourceObject",
                                        null,
                                        Expression.Constant(propertyElementType),
                                        Expression.Property(node, "ID")),
                                    propertyElementType),
                                node),
                          node);

            Expression resourceFetchExpression;
            if (!isCollection)
            {
                resourceFetchExpression = Expression.Invoke(
                        fetchResourceLambda,
                        propReadExpression);
            }
            else
            {
                // Collections are refetched element by element with Select.
                resourceFetchExpression = Expression.Call(ExpressionUtil.SelectMethodForType(propertyElementType, propertyElementType), propReadExpression, fetchResourceLambda);
            }

            var selectNonNull = resourceFetchExpression;

            var resourceFetcherParameter = Expression.Parameter(typeof(IResourceObjectFetcher), "resourceFetcherParameter");
            // The fetcher is evaluated once as this lambda's argument; when it is null the
            // original value is kept. Expression.Condition needs both arms of one type, so for
            // collections both arms go through CallEmptySelect.
            return Expression.Invoke(Expression.Lambda(
                    Expression.Condition(
                        Expression.NotEqual(resourceFetcherParameter, Expression.Constant(null)),
                       isCollection ? ExpressionUtil.CallEmptySelect(selectNonNull, propertyElementType) : selectNonNull,
                        isCollection ? ExpressionUtil.CallEmptySelect(propReadExpression, TypeSystem.GetElementType(propReadExpression.Type)) : propReadExpression),
                        resourceFetcherParameter),
                    castConfiguration);
        }

        /// <summary>
        /// A value that is not an IEnumerable&lt;object&gt; is wrapped in a one-element array
        /// first, so the result is always a sequence; a single object whose filter fails becomes an
        /// empty sequence.
        /// </summary>
        private Expression ApplyFilter(Dictionary<string, Type> globalTypes, ParameterExpression parameter, Expression propReadExpression, ObjectFilterExpression access, IModelRegistry modelRegistry, bool softEval)
        {
            if (!typeof(IEnumerable<object>).IsAssignableFrom(propReadExpression.Type))
            {
                propReadExpression = Expression.NewArrayInit(propReadExpression.Type, propReadExpression);
            }

            var elementType = TypeSystem.GetElementType(propReadExpression.Type);
            var itparameter = Expression.Parameter(elementType);
            // The filter is compiled with the element parameter as the context, so bare names
            // inside it resolve against each element, as handled in ToExpression and
            // MakePropertyExpressionTree.
            var innerExpression = ToExpression(access.FilterExpression, globalTypes, parameter, itparameter, modelRegistry, softEval);
            if (innerExpression.Type != typeof(bool))
            {
                // A non-boolean filter compiles to a throw expression typed bool, returned in
                // place of the sequence.
                return ExpressionUtil.MakeThrowEvaluationExpression("The filter expression does not yield a boolean value", typeof(bool));
            }

            propReadExpression = Expression.Call(ExpressionUtil.WhereMethodForType(elementType), propReadExpression, Expression.Lambda(innerExpression, itparameter));
            return propReadExpression;
        }

        /// <summary>
        /// Flattens the Head/Tail argument list left to right into one sequence of compiled
        /// expressions; a null list gives no arguments.
        /// </summary>
        private IEnumerable<Expression> GetArguments(RuleParseTree arguments, Dictionary<string, Type> globalTypes, ParameterExpression parameter, ParameterExpression contextParameter, IModelRegistry modelRegistry, bool softEval)
        {
            if (arguments == null)
            {
                return Enumerable.Empty<Expression>();
            }

            var callArgsExpr = arguments as MethodCallArguments;
            if (callArgsExpr != null)
            {
                return Enumerable.Concat(this.GetArguments(callArgsExpr.Head, globalTypes, parameter, contextParameter, modelRegistry, softEval), this.GetArguments(callArgsExpr.Tail, globalTypes, parameter, contextParameter, modelRegistry, softEval));
            }

            return new[] { this.ToExpression(arguments, globalTypes, parameter, contextParameter, modelRegistry, softEval) };
        }

        /// <summary>
        /// The catch returns expressionToReturn, so the two expressions must share a type; every
        /// caller here passes typeof(Exception) and constant false around a boolean body.
        /// </summary>
        private static Expression WrapInCatchExpression(Expression expressionToWrap, Type exceptionType, Expression expressionToReturn)
        {
            return Expression.TryCatch(expressionToWrap, Expression.Catch(exceptionType, expressionToReturn));
        }
    }
}
