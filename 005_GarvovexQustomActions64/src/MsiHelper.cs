/*
 * Wraps an installer session to read properties, write timestamped log lines and post progress
 * messages. Property reads pick their source through IsDeferred: when CustomActionData has any
 * entries the value comes from it, otherwise from the session's property table, so one helper
 * serves immediate and deferred actions alike.
 */
using System;
using Microsoft.Deployment.WindowsInstaller;
using Garvovex.QustomActions64.Interfaces;

namespace Garvovex.QustomActions64
{
    public class MsiHelper : IMsiHelper
    {
         public MsiHelper(Session s)
        {
            MsiSession = s;
        }

        /// <summary>
        /// True if current execution is deferred
        /// </summary>
        public bool IsDeferred => MsiSession.CustomActionData.Count > 0;

        public Session MsiSession { get; }

        /// <summary>
        ///     Writes a log entry to the installer session log
        /// </summary>
        public void WriteLogEntry(string sEntry)
        {
            // The prefix gives hours, minutes, seconds and hundredths, e.g. "Action 14:03:07 42
            // message".
            MsiSession.Log("Action " + DateTime.Now.ToString("HH:mm:ss ff") + " " + sEntry);
        }

        /// <param name="isHidden">If True, the value of the property will not be written to the log</param>
        public string GetProperty(string sPropertyName, bool isHidden = false)
        {
            try
            {
                // Any exception from either lookup falls to the catch, which logs the property as
                // empty and returns null.
                var value = IsDeferred ? MsiSession.CustomActionData[sPropertyName] : MsiSession[sPropertyName];
                if (!isHidden)
                {
                    WriteLogEntry(sPropertyName + ": " + value);
                }
                return value;
            }
            catch
            {
                WriteLogEntry("The property " + sPropertyName + " is empty.");
                return null;
            }
        }

        public ActionResult SetProgressMessage(string customActionName, string sMessage)
        {
            var messageRecord = new Record(3)
            {
                [1] = customActionName,
                [2] = sMessage,
                [3] = "Tick count: [1]"
            };
            var result = MsiSession.Message(InstallMessage.ActionStart, messageRecord);

            // Only a Cancel reply maps to UserExit; every other reply counts as success.
            return result == MessageResult.Cancel ? ActionResult.UserExit : ActionResult.Success;
        }
    }
}
