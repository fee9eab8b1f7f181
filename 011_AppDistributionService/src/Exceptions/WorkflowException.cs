/*
 * Serializable exception type that HandlerBase rethrows to stop its per-deployment loop, offering
 * empty, message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace AppDistributionService.Exceptions
{
    [Serializable]
    public class WorkflowException : Exception
    {   
        public WorkflowException() { }

        public WorkflowException(string message)
            : base(message) { }

        public WorkflowException(string message, Exception inner)
            : base(message, inner) { }

        protected WorkflowException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
