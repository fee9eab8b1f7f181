/*
 * Exception type for failures while evaluating a rule, with the standard message, inner-exception
 * and serialization constructors. It derives directly from Exception, not from the parse-tree
 * validation type.
 */
using System;
using System.Runtime.Serialization;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleEvaluationException : Exception
    {
        public RuleEvaluationException()
        {
        }

        public RuleEvaluationException(string message)
            : base(message)
        {
        }

        public RuleEvaluationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RuleEvaluationException(SerializationInfo si, StreamingContext sc)
            : base(si, sc)
        {
        }
    }
}
