/*
 * Contract turning a LINQ expression into a filter string.
 */
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
    public interface IExpressionToFilterTranslator
    {
        string Translate(Expression expression);
    }
}
