using Garvovex.Burn.Common.Interfaces;
using Microsoft.Win32;

namespace Garvovex.Burn.Common.Sense.Helpers
{
    /// <summary>
    /// Tells whether an extension bundle is installed, by its entry among the installed programs.
    /// </summary>
    public static class ExtensionBundleHelper
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        public static bool IsDashboardBundleInstalled(ISystemDependencyManager systemDependencyManager)
        {
            return systemDependencyManager.RegistryKeyExists(Registry.LocalMachine, UninstallKey + "GarvovexSenseDashboardBundle");
        }

        public static bool IsVisualizationBundleInstalled(ISystemDependencyManager systemDependencyManager)
        {
            return systemDependencyManager.RegistryKeyExists(Registry.LocalMachine, UninstallKey + "GarvovexSenseVisualizationBundle");
        }
    }
}
