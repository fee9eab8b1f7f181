/*
 * Workflow step that outputs the bootstrapper app's pending launch action and logs it through the
 * optional IBurnLogger extension.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
 public class GetLaunchActionActivity : CodeActivity
    {
        public OutArgument<LaunchAction> LaunchAction { get; set; }
   
       protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            var logger = context.GetExtension<IBurnLogger>();
            // Stays Unknown when no IBootstrapperApp extension is registered, so the output is set
            // in every case.
            var action = Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Unknown;
            if (bootstrapperApp != null)
            {
                action = bootstrapperApp.ProductConfiguration.PendingLaunchAction;

                // Logging is skipped when no IBurnLogger is registered, but the action is still
                // read and output.
                logger?.AppendToLog("LaunchAction was set to " + action.ToString());

               

            }
            LaunchAction.Set(context, action);
        }
    }
}
