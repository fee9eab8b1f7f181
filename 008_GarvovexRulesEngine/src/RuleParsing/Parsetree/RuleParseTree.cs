using System.Collections.Generic;
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{

    /// <summary>
    /// Contains all elements of an expression grammar. RuleParseTree is the base class
    /// from which all other node types are derived.
    /// </summary>
    public abstract class RuleParseTree
    {
        /// <summary>
        /// Validators walk the tree through Children, so every node with sub-nodes must yield all
        /// of them.
        /// </summary>
        internal abstract IEnumerable<RuleParseTree> Children { get; }

        public Expression ParsedExpression { get; set; }
        public Expression ReducedExpression { get; set; }
        public ParameterExpression Parameter { get; set; }
    }
}
