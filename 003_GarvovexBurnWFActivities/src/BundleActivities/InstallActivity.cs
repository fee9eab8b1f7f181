/*
 * Workflow step that hands a launch action to the bootstrapper app to apply. It first logs the
 * action and the app's package count through the optional IBurnLogger.
 */
using System.Activities;
using System.Globalization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    /// <summary>
    /// Ask the bootstrapper app to apply the launch action and install the populated packages
    /// </summary>
    public class InstallActivity : CodeActivity
    {
        public InArgument<LaunchAction> LaunchAction { get; set; }
        
        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            var logger = context.GetExtension<IBurnLogger>();
            
            var launchAction=LaunchAction.Get(context);
            // Without an IBootstrapperApp extension the step does nothing, not even the log lines.
            if (bootstrapperApp != null)
            {
                logger?.AppendToLog("LaunchAction " + launchAction.ToString() + " about to be applied.");
                // Invariant culture keeps the count's digits the same under every machine locale.
                logger?.AppendToLog("PackageCount: " + bootstrapperApp.PackageCount.ToString(CultureInfo.InvariantCulture));
                bootstrapperApp.ApplyLaunchAction(launchAction);
            }
        }
    }
}
