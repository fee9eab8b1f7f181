/*
 * Workflow activity for installing the server, fed the pending launch action, a UI flag and the
 * install-server configuration.
 */
using System.Activities;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunInstallServerWF
    {
        public RunInstallServerWF()
        {
            this.InitializeComponent();
        }
        
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }
        /// <summary>
        /// Flag supplied by the invoker; its effect is decided by the workflow body, not by this
        /// class.
        /// </summary>
        public InArgument<bool> HasUi { get; set; }
        public InArgument<RunSetupInstallServerConfiguration> Configuration { get; set; }
    }
}
