/*
 * Derives from RuleParseTreeValidationException, so a catch of the base type also covers this
 * resource-on-both-sides case. Every constructor simply hands its message, inner exception or
 * serialization data to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleParseTreeResourceBothLeftAndRightException: RuleParseTreeValidationException
    {
        public RuleParseTreeResourceBothLeftAndRightException()
        {
        }

        public RuleParseTreeResourceBothLeftAndRightException(string message) : base(message)
        {
        }

        public RuleParseTreeResourceBothLeftAndRightException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected RuleParseTreeResourceBothLeftAndRightException(SerializationInfo si, StreamingContext sc) : base(si, sc)
        {
        }
    }
}
