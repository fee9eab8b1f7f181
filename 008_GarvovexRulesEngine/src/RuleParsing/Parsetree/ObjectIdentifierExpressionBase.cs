/*
 * Base for parse-tree nodes named by an IdentifierExpression; IsResource forwards to that
 * identifier and is true when it reads "resource" in any letter case.
 */
namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public abstract class ObjectIdentifierExpressionBase : RuleParseTree, IObjectExpression
    {
        public IdentifierExpression Identifier { get; private set; }

         public bool IsResource
        {
            get { return Identifier.IsResource; }
        }

        protected ObjectIdentifierExpressionBase(IdentifierExpression identifier)
        {
            Identifier = identifier;
        }
    }


}
