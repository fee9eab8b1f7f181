/*
 * Sets the progress view's type and title for an install, choosing patch, upgrade or plain install
 * text from the resource handler. It changes the ProgressUIConfiguration object passed in rather
 * than setting an output.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.ConfigDepricated;

namespace Garvovex.Burn.WF.Activities
{
    public class InitProgressActivity : CodeActivity
    {
        public InArgument<ProgressUIConfiguration> Configuration { get; set; }
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            ProgressUIConfiguration config = Configuration.Get(context);
            LaunchAction pendingLaunchAction = PendingLaunchAction.Get(context);

            // Any action other than Install returns at once, leaving ProgressType and Title as
            // they were.
            if (pendingLaunchAction != LaunchAction.Install) return;
            config.ProgressType = config.ResourceHandler.GetStringResource("PROGRESS_VIEW_STAGING");

            if (config.IsPatch)
            {
                config.Title = config.ResourceHandler.GetStringResource("PROGRESS_VIEW_PATCH_TITLE_TEXT");
            }
            else
            {
                // A non-empty InstalledVersion selects the upgrade title, and an empty or null one
                // selects the plain install title. Patches skip this check and always get the
                // patch title.
                config.Title = !string.IsNullOrEmpty(config.ProductConfiguration.InstalledVersion) ? 
                    config.ResourceHandler.GetStringResource("PROGRESS_VIEW_UPGRADE_TITLE_TEXT") : 
                    config.ResourceHandler.GetStringResource("PROGRESS_VIEW_TITLE_TEXT");
            }
        }
    }
}
