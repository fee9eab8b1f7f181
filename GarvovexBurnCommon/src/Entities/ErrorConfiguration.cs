using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// An error found before any package runs; the bootstrapper application shows it and quits
    /// with ExitCode.
    /// </summary>
    public class ErrorConfiguration
    {
        public ErrorConfiguration(string message, BootstrapperApplicationErrorTypes errorType, ExitCodes exitCode)
        {
            Message = message;
            ExitCode = exitCode;
        }

        public string Message { get; }

        public ExitCodes ExitCode { get; }
    }
}
