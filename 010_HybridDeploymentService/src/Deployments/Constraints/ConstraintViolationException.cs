/*
 * Exception raised when a deployment breaks a rule checked before saving; it carries only a
 * message.
 */
using HybridDeploymentService.Exceptions;
using System;

namespace HybridDeploymentService.Deployments.Constraints
{
    internal class ConstraintViolationException : System.Exception
    {
        public ConstraintViolationException(string message)
            : base(message)
        {
        }
    }
}
