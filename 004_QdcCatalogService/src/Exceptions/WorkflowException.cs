/*
 * Custom exception with the standard constructors: none, a message, a message with an inner
 * exception, and the protected constructor used when this Serializable exception is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace QdcCatalogService.Exceptions
{
    [Serializable]
    public class WorkflowException : Exception
    {
        public WorkflowException()
        {
        }

        public WorkflowException(string message)
            : base(message)
        {
        }

        public WorkflowException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected WorkflowException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
