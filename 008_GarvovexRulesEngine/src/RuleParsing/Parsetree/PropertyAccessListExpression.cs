/*
 * Parse-tree node that joins two property-access parts, Head and Tail. Both are plain
 * RuleParseTree nodes, so either side may itself be another list. Children yields Head, then Tail.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public class PropertyAccessListExpression : RuleParseTree
    {
        public RuleParseTree Head { get; private set; }
        public RuleParseTree Tail { get; private set; }

        public PropertyAccessListExpression(RuleParseTree head, RuleParseTree tail)
        {
            Head = head;
            Tail = tail;
        }

        internal override IEnumerable<RuleParseTree> Children
        {
            get
            {
                yield return Head;
                yield return Tail;
            }
        }
    }
}
