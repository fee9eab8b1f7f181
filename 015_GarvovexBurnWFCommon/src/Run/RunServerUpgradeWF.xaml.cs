/*
 * Workflow activity for a server upgrade, taking the upgrade configuration, pending launch action
 * and UI flag, plus a shared-persistence flag and its configuration.
 */
using System.Activities;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunServerUpgradeWF
    {
        public RunServerUpgradeWF()
        {
            this.InitializeComponent();
        }
        
        public InArgument<RunSetupUpgradeServerConfiguration> Configuration { get; set; }
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }
        public InArgument<bool> HasUi { get; set; }
        public InArgument<bool> IsSharedPersistenceUpgrade { get; set; }
        /// <summary>
        /// Paired with IsSharedPersistenceUpgrade, but the two are bound independently, so nothing
        /// in this class checks that they agree.
        /// </summary>
        public InArgument<SharedPersistenceConfiguration> SharedPeristenceConfig { get; set; }
    }
}
