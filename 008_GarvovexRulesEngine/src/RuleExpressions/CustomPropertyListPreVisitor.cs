/*
 * Finds SelectMany calls that take a CustomPropertyValueList and records, for each one, a
 * rewritten call that flattens to the list's underlying string expression instead. The search
 * relies on visit order. VisitMethodCall visits its children first, so VisitNew captures the first
 * constructor argument of a nested CustomPropertyValueList before the enclosing call is examined.
 * GetReplacements only collects: the visited tree is left unchanged, and the caller applies the
 * returned map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garvovex.RulesEngine.RuleParsing;

namespace Garvovex.RulesEngine.RuleExpressions
{
    /// <summary>
    /// This visitor is responsible for swapping out a CustomPropertyValueList with its constituent string values.
    /// CustomPropertyValueList is not iterable, and properties can have any custom name which means it may be possible
    /// that it could clash with a name which we possess causing unforeseen issues.
    /// </summary>
    internal class CustomPropertyListPreVisitor : ExpressionVisitor
    {
        private Expression _stringListExpression;
        /// <summary>
        /// Keyed by the original call node and kept across GetReplacements calls on one instance;
        /// Add throws if a node is recorded twice.
        /// </summary>
        private readonly Dictionary<Expression, Expression> _replaceMents = new Dictionary<Expression, Expression>();

        public Dictionary<Expression, Expression> GetReplacements(Expression expression)
        {
            this.Visit(expression);
            return _replaceMents;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var replacementNode = base.VisitMethodCall(node);

            if (_stringListExpression == null)
            {
                return replacementNode;
            }

            // Matches on the type's name text, so a type such as
            // IEnumerable<CustomPropertyValueList> also qualifies.
            if(!node.Arguments.Any(a => a.Type.ToString().Contains("CustomPropertyValueList")))
            {
                return replacementNode;
            }

            try
            {

                if (node.Method.Name == "SelectMany")
                {
                    var lambdaExpression = node.Arguments.Count > 1 ? node.Arguments[1] as LambdaExpression : null;
                    if (lambdaExpression == null)
                    {
                        return replacementNode;
                    }
                    var sourceExpression = node.Arguments[0];
                    var t = TypeSystem.GetElementType(sourceExpression.Type);
                    // The new lambda reuses the original lambda's parameters but returns the
                    // captured string expression as its body.
                    _replaceMents.Add(node,
                        Expression.Call(ExpressionUtil.SelectManyMethodForType(t, typeof(string)),
                            sourceExpression, Expression.Lambda(_stringListExpression, lambdaExpression.Parameters))
                        );

                }
            }
            finally
            {
                // Clears the capture once a qualifying call is handled, whether or not it was
                // SelectMany, so the capture cannot attach to an outer call.
                _stringListExpression = null;
            }

            return replacementNode;
        }

        protected override Expression VisitNew(NewExpression node)
        {
            if (node.Type == typeof(CustomPropertyValueList))
            {
                _stringListExpression = node.Arguments[0];
            }
            return base.VisitNew(node);
        }
    }
}
