/*
 * Pairs a source rule with an actions bit mask and a context bit mask, all fixed at construction
 * because the setters are private.
 */
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.Cache
{
    public class RuleContainer
    {
        public RuleContainer(IRulesEngineRule sourceRule, long actionsBitMask, long contextBitMask)
        {
            SourceRule = sourceRule;
            ActionsBitMask = actionsBitMask;
            ContextBitMask = contextBitMask;
        }

        public IRulesEngineRule SourceRule { get; private set; }

        public long ActionsBitMask { get; private set; }

        public long ContextBitMask { get; private set; }
    }
}
