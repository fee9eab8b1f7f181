/*
 * Workflow activity for the host-view setup step, taking the pending bootstrapper launch action
 * and the host-view configuration as inputs.
 */
using System.Activities;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunHostViewWF
    {
        public RunHostViewWF()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// LaunchAction is the WiX Burn bootstrapper enum, for example Install or Uninstall.
        /// </summary>
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }
        public InArgument<RunSetupHostViewConfiguration> Configuration { get; set; }
    }
}
