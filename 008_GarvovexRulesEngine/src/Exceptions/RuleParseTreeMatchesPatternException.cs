/*
 * Derives from RuleParseTreeValidationException, so handlers of that base type also catch this
 * Matches-pattern case. Each constructor forwards its arguments unchanged to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleParseTreeMatchesPatternException : RuleParseTreeValidationException
    {
        public RuleParseTreeMatchesPatternException()
        {
        }

        public RuleParseTreeMatchesPatternException(string message) : base(message)
        {
        }

        public RuleParseTreeMatchesPatternException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected RuleParseTreeMatchesPatternException(SerializationInfo si, StreamingContext sc) : base(si, sc)
        {
        }
    }
}
