using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    /// <summary>
    /// Filter expression applied to a particular object. This would be the object and then the filter in the square brackets.
    /// E.g. For Resource[type=============] type is Resource, the object and type == "Application" is the filter expression.
    /// </summary>
    public class ObjectFilterExpression : ObjectIdentifierExpressionBase
    {
        /// <summary>
        /// Yields the identifier first and then the filter, so a walk finds "resource" through
        /// either the identifier or the filter.
        /// </summary>
        public RuleParseTree FilterExpression { get; private set; }

        public ObjectFilterExpression(IdentifierExpression identifier, RuleParseTree expression) 
            : base(identifier)
        {
            FilterExpression = expression;
        }

        internal override IEnumerable<RuleParseTree> Children
        {
            get
            {
                yield return Identifier;
                yield return FilterExpression;
            }
        }
    }
}
