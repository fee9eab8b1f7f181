/*
 * Exception for token failures, optionally wrapping the underlying exception as its inner
 * exception.
 */
using System;

namespace HybridDeploymentService.Exceptions
{
    internal class TokenException : Exception
    {
        public TokenException(string message, Exception ex)
            : base(message, ex)
        {
        }

        public TokenException(string message)
            : base(message)
        {
        }
    }
}
