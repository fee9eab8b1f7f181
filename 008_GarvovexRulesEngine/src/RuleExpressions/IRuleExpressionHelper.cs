/*
 * Contract converting a rule expression into a resource expression, given the globals parameter,
 * their values and their types.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
    public interface IRuleExpressionHelper
    {
        Expression ToResourceExpression(Expression ruleExpression, ParameterExpression globalsExpression, Dictionary<string, System.Type> globalTypes, Dictionary<string, object> globals);
    }
}
