using Garvovex.Burn.Common.Interfaces;
using Garvovex.QustomActions64.Interfaces;

namespace Garvovex.QustomActions64
{
    /// <summary>
    /// Adapts ILogger to the installer session log through IMsiHelper.
    /// </summary>
    public class MsiLogger : ILogger
    {
        private readonly IMsiHelper _msiHelper;

        public MsiLogger(IMsiHelper msiHelper)
        {
            _msiHelper = msiHelper;
        }

        public void AppendToLog(string entry, params object[] parameters)
        {
            // Only entries with parameters go through string.Format, so an entry without them may
            // hold braces, such as a path with a braced GUID.
            var logmsg = parameters.Length == 0 ? entry : string.Format(entry, parameters);
            _msiHelper.WriteLogEntry(logmsg);
        }
    }
}
