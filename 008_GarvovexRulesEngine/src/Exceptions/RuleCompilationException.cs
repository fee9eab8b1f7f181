/*
 * Exception type for rule compilation failures. It offers the usual message and inner-exception
 * constructors, plus the serialization constructor that a [Serializable] exception needs in order
 * to be rebuilt.
 */
using System;
using System.Runtime.Serialization;

namespace Garvovex.RulesEngine.Exceptions
{
    [Serializable]
    public class RuleCompilationException : Exception
    {
        public RuleCompilationException()
        {
        }

        public RuleCompilationException(string message)
            : base(message)
        {
        }

        public RuleCompilationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RuleCompilationException(SerializationInfo si, StreamingContext sc)
            : base(si, sc)
        {
        }
    }
}
