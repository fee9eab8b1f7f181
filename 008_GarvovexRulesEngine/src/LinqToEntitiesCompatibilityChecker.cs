/*
 * Walks a compiled filter expression and reports whether it avoids constructs unsuited to LINQ to
 * Entities: calls to the wildcard-equals or matches helpers, and members typed as string, int,
 * bool or Guid arrays.
 */
using System.Linq.Expressions;

namespace Garvovex.RulesEngine {
  using RuleParsing;

  class LinqToEntitiesCompatibilityChecker : ExpressionVisitor {
    public bool IsExpressionEFFriendly(Expression expression) {
      Visit(expression);
      return _isFriendly;
    }

    protected override Expression VisitMethodCall(MethodCallExpression node) {
      if (node.Method.Name == ExpressionUtil.EqualswithwildcardMethodName || node.Method.Name == ExpressionUtil.MatchesMethodName)
      {
        _isFriendly = false;
      }
      foreach (var argument in node.Arguments) {
        Visit(argument);
      }

      Visit(node.Object);
      return node;
    }

    /// <summary>
    /// Does not descend into node.Expression, so only the outermost member of a chain is checked
    /// here.
    /// </summary>
    protected override Expression VisitMember(MemberExpression node) {
      if (node.Type == typeof(string[]) || node.Type == typeof(int[]) || node.Type == typeof(bool[]) || node.Type == typeof(System.Guid[])) {
        _isFriendly = false;
      }
      return node;
    }

    bool _isFriendly = true;
  }
}
