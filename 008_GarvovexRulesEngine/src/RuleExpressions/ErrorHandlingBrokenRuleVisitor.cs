/*
 * Removes every try/catch from a rule tree by replacing each TryExpression with its visited body.
 */
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
  public class ErrorHandlingBrokenRuleVisitor : ExpressionVisitor
  {
    public Expression Modify(Expression expression)
    {
      return Visit(expression);
    }

    protected override Expression VisitTry(TryExpression node)
    {
      return Visit(node.Body);
    }
  }
}
