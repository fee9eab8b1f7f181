using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    public class RunSetupConfiguration : BaseViewConfiguration
    {
        public RunSetupConfiguration(LaunchAction launchAction, ProductConfiguration productConfiguration)
        {
            LaunchAction = launchAction;
            ProductConfiguration = productConfiguration;
        }
        public LaunchAction LaunchAction { get; set; }
        public InitInstallConfiguration InitInstallConfiguration { get; set; }
        public RunSetupInstallServerConfiguration RunSetupInstallServerConfiguration { get; set; }
        public RunSetupModifyConfiguration RunSetupModifyConfiguration { get; set; }
        public RunSetupRepairConfiguration RunSetupRepairConfiguration { get; set; }
        public RunSetupUninstallConfiguration RunSetupUninstallConfiguration { get; set; }
        public RunSetupPatchConfiguration RunSetupPatchConfiguration { get; set; }
        public RunUninstallPatchConfiguration RunUninstallPatchConfiguration { get; set; }
        public RunSetupServerUpdateConfiguration RunSetupServerUpdateConfiguration { get; set; }
        public RunSetupUpgradeServerConfiguration RunSetupUpgradeServerConfiguration { get; set; }
    }
}
