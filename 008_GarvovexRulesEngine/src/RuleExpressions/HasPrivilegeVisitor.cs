/*
 * Inlines HasPrivilege checks in a rule tree by evaluating the privilege rule for the accessed
 * type ahead of time. VisitMethodCall handles two shapes of Any calls. One is over an array
 * holding a single property access with a selector lambda, handled by
 * HandleHasPrivilegeExpression. The other is over a collection, possibly through ToList, whose
 * lambda calls HasPrivilege. Both use HasPrivilegesExpression, which maps the action name to a
 * privilege flag and asks the engine for that type's privilege expression; constant true becomes a
 * non-null or non-empty check, and a lambda is invoked or passed to Any.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.RuleParsing;
using Garvovex.RulesEngine.Rules;

namespace Garvovex.RulesEngine.RuleExpressions
{
  internal class HasPrivilegeVisitor : ExpressionVisitor
  {
    private readonly Func<string, object> _globals;

    public HasPrivilegeVisitor(Func<string, object> globals)
    {
      _globals = globals;
    }

    public Expression Modify(Expression expression)
    {
      return Visit(expression);
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
      // Only Any calls with at least two arguments are examined; the inner first argument must
      // itself be a call with two or more arguments, otherwise the node is returned without
      // visiting its children.
      if (node.Method.Name != "Any" || node.Arguments.Count <= 1)
        return base.VisitMethodCall(node);

      var arg = node.Arguments[0] as MethodCallExpression;
      if (arg == null || arg.Arguments.Count <= 1)
        return node; // unknown Any expression

      // propertyAccess.HasPrivilege(action)
      var exp = arg.Arguments[0] as NewArrayExpression;
      var callForSelfilter = arg.Arguments[1] as LambdaExpression;
      if (exp != null && callForSelfilter != null && exp.Expressions.Count > 0)
      {
        var functionCall = callForSelfilter.Body as MethodCallExpression;
        var propertyAccess = exp.Expressions[0] as MemberExpression;
        if (functionCall != null && propertyAccess != null && functionCall.Arguments.Count > 3)
        {
          // In the array shape the action name is the third argument of the selector's call and
          // must be a string constant.
          var actionExpression = functionCall.Arguments[2] as ConstantExpression;
          if (actionExpression != null && actionExpression.Type == typeof(string))
          {
            return HandleHasPrivilegeExpression(actionExpression, propertyAccess);
          }
        }
      }

      // The collection source is the inner member of a ToList call when there is one, otherwise
      // the first argument itself when it is a method call or member access.
      MethodCallExpression maybeToList = arg.Arguments[0] as MethodCallExpression;
      MemberExpression propertyMemberExpression = null;
      if (maybeToList != null && maybeToList.Method.Name == "ToList")
      {
        propertyMemberExpression = maybeToList.Arguments[0] as MemberExpression;
      }

      if (maybeToList == null)
      {
        propertyMemberExpression = arg.Arguments[0] as MemberExpression;
      }

      Expression propertyExpression = maybeToList;
      if (propertyMemberExpression != null)
        propertyExpression = propertyMemberExpression;

      if (propertyExpression == null)
      {
        return node;// unknown Any expression
      }

      var lambdaExpression = arg.Arguments[1] as LambdaExpression;
      if (lambdaExpression == null)
      {
        return node; // unknown Any expression
      }

      if (!(lambdaExpression.Body is MethodCallExpression methodCallExpression)
          || methodCallExpression.Method.Name != "HasPrivilege"
          || methodCallExpression.Arguments.Count <= 2)
      {
        return node; // unknown Any expression
      }

      var actionExpr = methodCallExpression.Arguments[2] as ConstantExpression;

      // The privilege rule is evaluated for the collection's element type, not for the collection
      // type.
      var elementType = TypeSystem.GetElementType(propertyExpression.Type);
      var actionString = (string)actionExpr.Value;
      var f = HasPrivilegesExpression(actionString, elementType);

      // Constant true means every element passes, so the check reduces to a predicate-free Any;
      // any other constant is returned unchanged.
      if (f is ConstantExpression constExp)
      {
        if (constExp.Type == typeof(bool) && (bool)constExp.Value)
        {
          return ExpressionUtil.ExpressionCallAnyMethod(propertyExpression, elementType);
        }
        return f;
      }

      if (f is LambdaExpression)
      {
        return ExpressionUtil.ExpressionCallAnyMethod(propertyExpression, elementType, f);
      }

      throw new InvalidOperationException("Unknown Expression type in this context. Type:  "
                                          + f.Type
                                          + " Expression: "
                                          + f);
    }

    private Expression HandleHasPrivilegeExpression(ConstantExpression actionExpression,
      MemberExpression propertyAccess)
    {
      var action = (string) actionExpression.Value;
      var exp = HasPrivilegesExpression(action, propertyAccess.Type);

      if (exp is ConstantExpression constExp)
      {
        if (constExp.Type == typeof(bool) && (bool) constExp.Value)
        {
          // Constant true reduces to a non-null check on the single accessed value.
          return Expression.NotEqual(propertyAccess, Expression.Constant(null, propertyAccess.Type));
        }
        return exp;
      }

      if (exp is LambdaExpression)
      {
        // A lambda result is applied directly to the accessed value.
        return Expression.Invoke(exp, propertyAccess);
      }

      throw new InvalidOperationException("Unknown Expression type in this context. Type:  "
                                          + exp.Type
                                          + " Expression: "
                                          + exp);
    }

    private Expression HasPrivilegesExpression(string action, Type propertyAccessType)
    {
      long privilege;
      var settings = (RulesEngineContextSettings)_globals("@configuration");
      // An unknown action name fails the rewrite with an exception rather than defaulting to
      // false.
      var res = settings.ActionMap.TryGetValue(action, out privilege);
      if (!res)
      {
        throw new RuleEvaluationException("No security flag name " + action + " could be found. Cannot check privilege");
      }

      var theChecker = (IRuleEngine)_globals("@engine");
      var dictionary = GlobalsCreator.Create(_globals);
      try
      {
        Expression expression;
        // The nested evaluation runs inside a RuleLoopChecker scope keyed by type and action,
        // disposed as soon as the engine returns.
        using (new RuleLoopChecker(propertyAccessType, action))
        {
          theChecker.EvaluateExpression(settings, dictionary, propertyAccessType, privilege, out expression);
        }
        return expression;
      }
      catch (RuleEvaluationException)
      {
        // A RuleEvaluationException during nested evaluation denies the privilege with constant
        // false; the unknown-action exception is thrown before the try block, so it still
        // propagates.
        return Expression.Constant(false);
      }
    }
  }
}
