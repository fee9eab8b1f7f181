/*
 * Workflow step that outputs two strings from the bootstrapper app's product configuration: the
 * bundle's version and the installed product version.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
public class GetVersionActivity : CodeActivity
    {
        public OutArgument<string> Version { get; set; }
        public OutArgument<string> InstalledVersion { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            // Both outputs default to empty strings and are set in every case. Without an
            // IBootstrapperApp extension, the workflow receives "" for each rather than unset
            // values.
            var version = string.Empty;
            var installedVersion = string.Empty;
            if (bootstrapperApp != null)
            {

                version = bootstrapperApp.ProductConfiguration.Version;
                installedVersion = bootstrapperApp.ProductConfiguration.InstalledVersion;
            }
            Version.Set(context, version);
            InstalledVersion.Set(context, installedVersion);
        }
    }
}
