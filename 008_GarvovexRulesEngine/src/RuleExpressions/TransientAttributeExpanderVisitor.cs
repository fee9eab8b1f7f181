/*
 * Replaces Select calls whose source is a GetTransientAttribute call with a constant string array
 * of that attribute's current values. The values are read from the environment global under the
 * constant attribute name and each is converted with ToString. The Select's own lambda is
 * discarded, and all other calls are visited normally.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.RuleExpressions
{
  internal class TransientAttributeExpanderVisitor : ExpressionVisitor
  {
    private readonly Func<String, Object> _getGlobalObject;

    public TransientAttributeExpanderVisitor(Func<String, Object> getGlobalObject)
    {
      _getGlobalObject = getGlobalObject;
    }

    public Expression Modify(Expression expression)
    {
      return Visit(expression);
    }


    //subject.TransientAttributes.Select(ta=>ta.Key).Contains("sa-id")
    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
      if (node.Method.Name == "Select")
      {
        if (node.Arguments[0] is MethodCallExpression methodCall &&
            methodCall.NodeType == ExpressionType.Call
            && methodCall.Method.Name == nameof(IEnvironment.GetTransientAttribute))
        {
          // The attribute name must be a constant; any other argument form throws an invalid cast.
          var attributeName = (string)((ConstantExpression)methodCall.Arguments[0]).Value;
          var values = ((IEnvironment)_getGlobalObject("environment")).GetTransientAttribute(attributeName);

          return Expression.Constant(values.Select(attr => attr.ToString()).ToArray());
        }
      }
      return base.VisitMethodCall(node);
    }
  }
}
