/*
 * Parse-tree node for an argument list built as a left-nested chain: Head holds the earlier
 * arguments as another MethodCallArguments, and Tail holds one argument. Children yields Head,
 * then Tail.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    public class MethodCallArguments : RuleParseTree
    {
        public MethodCallArguments Head { get; set; }
        public RuleParseTree Tail { get; set; }

        public MethodCallArguments(
            MethodCallArguments head,
            RuleParseTree tail)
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
