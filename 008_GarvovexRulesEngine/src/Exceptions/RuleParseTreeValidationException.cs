/*
 * Base exception for parse-tree validation errors. The Like-pattern, Matches-pattern and
 * resource-on-both-sides exceptions derive from it, so one catch handles all three. It adds
 * nothing beyond the standard constructors.
 */
using System;
using System.Runtime.Serialization;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleParseTreeValidationException : Exception
    {
        public RuleParseTreeValidationException()
        {
        }

        public RuleParseTreeValidationException(string message)
            : base(message)
        {
        }

        public RuleParseTreeValidationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RuleParseTreeValidationException(SerializationInfo si, StreamingContext sc)
            : base(si, sc)
        {
        }
    }
}
