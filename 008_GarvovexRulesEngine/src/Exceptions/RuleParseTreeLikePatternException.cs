/*
 * Derives from RuleParseTreeValidationException, so a catch of that base type also handles this
 * Like-pattern case. Its constructors only pass the message, inner exception or serialization data
 * to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleParseTreeLikePatternException : RuleParseTreeValidationException
    {
        public RuleParseTreeLikePatternException()
        {
        }

        public RuleParseTreeLikePatternException(string message) : base(message)
        {
        }

        public RuleParseTreeLikePatternException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected RuleParseTreeLikePatternException(SerializationInfo si, StreamingContext sc) : base(si, sc)
        {
        }
    }
}
