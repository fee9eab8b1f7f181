/*
 * Workflow activity for the modify path, taking an isolated configuration, the pending launch
 * action, the modify configuration and a UI flag.
 */
using System.Activities;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunModifyWF
    {
        public RunModifyWF()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Distinct from Configuration below; the two have different types and are bound separately
        /// by the invoker.
        /// </summary>
        public InArgument<IsolatedConfiguration> IsolatedConfiguration { get; set; }
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }
        public InArgument<RunSetupModifyConfiguration> Configuration { get; set; }
        public InArgument<bool> HasUi { get; set; }
    }
}
