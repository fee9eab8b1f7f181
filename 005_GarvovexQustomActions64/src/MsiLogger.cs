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
            // Entries go through string.Format even with no parameters, so literal braces in an
            // entry must be doubled.
            var logmsg = string.Format(entry, parameters);
            _msiHelper.WriteLogEntry(logmsg);
        }
    }
}
