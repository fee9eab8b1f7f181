/*
 * Exposes one installer custom action that logs a banner, reads four session properties and passes
 * them unparsed to DetectProcessAndWait, returning its result to the installer. The MsiHelper sits
 * in a static field, so each run replaces the one stored by the previous run.
 */
using Microsoft.Deployment.WindowsInstaller;

namespace Garvovex.QustomActions64
{
    public class CustomActions
    {
        private static MsiHelper msi;

        [CustomAction]
        public static ActionResult DeferUntilProcessIsClosedOrTimeout(global::Microsoft.Deployment.WindowsInstaller.Session s)
        {
            msi = new MsiHelper(s);
            msi.WriteLogEntry("");
            msi.WriteLogEntry("*** DeferUntilProcessIsClosedOrTimeout ***");

            var detectProcessAndWait = new DetectProcessAndWait(msi);
            var processName = msi.GetProperty("PROCESSNAME");
            var processPath = msi.GetProperty("PROCESSPATH");
            var timeOutInSeconds = msi.GetProperty("TIMEOUTINSECONDS");
            var forceStopProcess = msi.GetProperty("FORCESTOPPROCESS");

            var result = detectProcessAndWait.DeferUntilProcessIsClosedOrTimeout(processName, processPath, timeOutInSeconds, forceStopProcess);

            msi.WriteLogEntry("");
            return result;
        }
    }
}
