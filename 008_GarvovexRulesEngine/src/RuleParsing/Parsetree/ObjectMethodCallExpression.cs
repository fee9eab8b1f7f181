/*
 * Parse-tree node for calling a named method: Identifier holds the name, and Arguments holds the
 * MethodCallArguments chain. Children yields the name, then the arguments, so recursive walks over
 * Children reach the arguments.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public class ObjectMethodCallExpression : RuleParseTree
    {
        public IdentifierExpression Identifier { get; private set; }
        public MethodCallArguments Arguments { get; private set; }

        public ObjectMethodCallExpression(IdentifierExpression identifier, MethodCallArguments arguments)
        {
            Identifier = identifier;
            Arguments = arguments;
        }

        internal override IEnumerable<RuleParseTree> Children
        {
            get
            {
                yield return Identifier;
                yield return Arguments;
            }
        }
    }
}
