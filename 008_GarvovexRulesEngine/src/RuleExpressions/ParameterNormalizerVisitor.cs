/*
 * Substitutes a given parameter for every parameter node of the same type, or only for nodes with
 * a matching name when a name is supplied. This lets expressions built against separate parameters
 * share one.
 */
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
  public class ParameterNormalizerVisitor : ExpressionVisitor
  {
    private readonly ParameterExpression _newParameter;
    private readonly string _parameterNameToChange;

    public ParameterNormalizerVisitor(ParameterExpression newParameter, string parameterNameToChange = null)
    {
      _newParameter = newParameter;
      _parameterNameToChange = parameterNameToChange;
    }

    public Expression Modify(Expression expression)
    {
      return Visit(expression);
    }

    protected override Expression VisitParameter(ParameterExpression node)
    {
      // A null or empty name means the type alone decides.
      if (node.Type == _newParameter.Type &&
          (string.IsNullOrEmpty(_parameterNameToChange) || node.Name == _parameterNameToChange))
      {
        return base.VisitParameter(_newParameter);
      }
      return base.VisitParameter(node);
    }
  }
}
