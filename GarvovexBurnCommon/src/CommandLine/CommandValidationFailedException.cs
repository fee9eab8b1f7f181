using System;

namespace Garvovex.Burn.Common.CommandLine
{
    public class CommandValidationFailedException : Exception
    {
        public CommandValidationFailedException(string validatorName, ICommandEntity commandEntity, string message) : base(message)
        {
        }
    }
}
