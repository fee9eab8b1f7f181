/*
 * Removes a separately installed patch during installation. The action looks for the patch's
 * uninstall key under the 32-bit registry view of HKLM, reads its QuietUninstallString, and runs
 * that command through cmd. A missing key or an empty string means there is nothing to do, and
 * both are reported as success.
 */
using System.Collections.Generic;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.QustomActions64
{
    /// <summary>
    /// Class containing custom actions related to patches.
    /// </summary>
    public class PatchCustomActions
    {
        /// <summary>
        /// Uninstalls the patch if it is installed
        /// </summary>
        /// <param name="s">MSI session context.</param>
        [CustomAction]
        public static ActionResult UninstallPatch(Session s)
        {
            var msiHelper = new MsiHelper(s);
            var systemDependencyManager = new SystemDependencyManager();
            const string registrySubKey = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\GarvovexSenseEnterprisePatch";

            const string keyName = "QuietUninstallString";

            if (!systemDependencyManager.RegistryKeyExists(Registry.LocalMachine, registrySubKey))
            {
                msiHelper.WriteLogEntry("No patch installed, continuing.");

                return ActionResult.Success; 
            }

            // The empty-string default means a missing value and an empty value are handled the
            // same way by the check below.
            var uninstallString = systemDependencyManager.GetRegistryValue(Registry.LocalMachine, registrySubKey, keyName, "");

            if (uninstallString == "")
            {
                msiHelper.WriteLogEntry("Could not find uninstall string for patch, continuing.");
                
                return ActionResult.Success;
            }
            
            var programRunner = new ProgramRunner();

            msiHelper.WriteLogEntry("Uninstalling patch");

            // cmd /c runs the stored string as a complete command line and then exits. The output
            // and error lists are discarded, so only the exit code is logged, and any non-zero
            // code fails the action.
            var exitCode = programRunner.RunCommandsUsingProgram("cmd", "/c " + uninstallString, new List<string>(), new List<string>(), new List<string>());

            msiHelper.WriteLogEntry($"Patch was uninstalled with exit code: {exitCode}");

            return exitCode == 0 ? ActionResult.Success : ActionResult.Failure; 
        }
    }
}
