using System.Globalization;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Writes to the Burn engine's log.
    /// </summary>
    public class BurnLogger : IBurnLogger
    {
        private readonly IEngine _engine;

        public BurnLogger(IEngine engine)
        {
            _engine = engine;
        }

        public void AppendToLog(string entry, params object[] parameters)
        {
            AppendToLog(parameters == null || parameters.Length == 0 ? entry : string.Format(CultureInfo.InvariantCulture, entry, parameters), LogLevel.Standard);
        }

        public void AppendToLog(string message, LogLevel logLevel)
        {
            _engine.Log(logLevel, message);
        }

        public void FootPrint(string idString)
        {
            AppendToLog("FOOTPRINT: " + idString, LogLevel.Verbose);
        }
    }
}
