/*
 * Parse-tree node that pairs a filtered object, such as a bracket-filtered identifier, with the
 * property access applied to it. Children yields the object before the access subtree. IsResource
 * forwards to Obj, which compares its identifier to "resource" ignoring case.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public class ObjectAccessExpression : RuleParseTree, IObjectExpression
    {
        /// <summary>
        /// First object in a chain
        /// </summary>
        public ObjectFilterExpression Obj { get; private set; }
        public RuleParseTree PropAccessExpression { get; private set; }

        public ObjectAccessExpression(ObjectFilterExpression obj, RuleParseTree propAccessList)
        {
            Obj = obj;
            PropAccessExpression = propAccessList;
        }

        internal override IEnumerable<RuleParseTree> Children
        {
            get
            {
                yield return Obj;
                yield return PropAccessExpression;
            }
        }

        public bool IsResource
        {
            get { return Obj.IsResource; }
        }
    }
}
