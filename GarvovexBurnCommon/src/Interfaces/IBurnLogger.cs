using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The installer log of the Burn engine.
    /// </summary>
    public interface IBurnLogger : ILogger
    {
        void AppendToLog(string message, LogLevel logLevel);
        void FootPrint(string idString);
    }
}
