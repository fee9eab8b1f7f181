/*
 * Workflow step that passes a launch action to the bootstrapper app's SetPendingLaunchAction.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class SetLaunchActionActivity : CodeActivity
    {
        public InArgument<LaunchAction> LaunchAction { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var launchAction=LaunchAction.Get(context);
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            // The IBootstrapperApp extension must be registered before this step runs.
            bootstrapperApp.SetPendingLaunchAction(launchAction);
        }
    }
}
