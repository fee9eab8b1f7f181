using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleExpressions
{
    /// <summary>
    /// Inlines invocations of lambda expressions: Invoke(x =&gt; body, arg) becomes body with arg in
    /// place of x, so the filter holds no invocations a query provider cannot translate.
    /// </summary>
    internal class InvocationExpanderVisitor : ExpressionVisitor
    {
        private readonly Dictionary<ParameterExpression, Expression> _replacements = new Dictionary<ParameterExpression, Expression>();

        public Expression Modify(Expression expression)
        {
            return Visit(expression);
        }

        protected override Expression VisitInvocation(InvocationExpression node)
        {
            var lambda = node.Expression as LambdaExpression;
            if (lambda == null)
                return base.VisitInvocation(node);

            for (var i = 0; i < lambda.Parameters.Count; i++)
                _replacements[lambda.Parameters[i]] = Visit(node.Arguments[i]);
            var body = Visit(lambda.Body);
            foreach (var parameter in lambda.Parameters)
                _replacements.Remove(parameter);
            return body;
        }

        protected override Expression VisitParameter(ParameterExpression node)
        {
            return _replacements.TryGetValue(node, out var replacement) ? replacement : base.VisitParameter(node);
        }
    }
}
