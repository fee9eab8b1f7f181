/*
 * Workflow step that turns the bundle-install command line value into install flags. It scans
 * ServerCommandLineArguments.BundleInstall for dashboard and visualization tokens. For each match
 * it sets InstallDashboardBundle or InstallVisualizationBundle on the
 * RunSetupCommonServerConfiguration and records the choice as a string property through
 * IPropertyHandler.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.Bundle;

namespace Garvovex.Burn.WF.Activities.ExtensionBundleActivities
{
    public sealed class SetExtensionBundleInstallActivity : CodeActivity
    {
        public InOutArgument<RunSetupCommonServerConfiguration> CommonServerConfiguration { get; set; }
        public InArgument<ServerCommandLineArguments> CommandLineArguments { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var runSetupCommonServerConfiguration = CommonServerConfiguration.Get(context);
            var commandLineArguments = CommandLineArguments.Get(context);
            var propertyHandler = context.GetExtension<IPropertyHandler>();

            // With no BundleInstall value, neither flag nor property is touched, and any earlier
            // values are left as they were.
            if (!string.IsNullOrEmpty(commandLineArguments.BundleInstall))
            {
                // Replace strips the leading dash, so these are plain case-sensitive substring
                // checks for dashboard, dash and da. Any value containing da matches; for example,
                // BundleInstall "da,vi" sets both bundles.
                if (commandLineArguments.BundleInstall.Contains("-dashboard".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-dash".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-da".Replace("-", "")))
                {
                    runSetupCommonServerConfiguration.InstallDashboardBundle = true;
                    // The property key is the same dash-stripped token, dashboard, with the value
                    // "true". Visualization follows the same pattern below.
                    propertyHandler.AddStringProperty("-dashboard".Replace("-", ""), "true");
                }
                if (commandLineArguments.BundleInstall.Contains("-visualization".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-visual".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-vi".Replace("-", "")))
                {
                    runSetupCommonServerConfiguration.InstallVisualizationBundle = true;
                    propertyHandler.AddStringProperty("-visualization".Replace("-", ""), "true");
                }            
            }
        }
    }
}
