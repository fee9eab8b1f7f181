/*
 * Workflow step that decides which extension bundles an upgrade installs. An explicit
 * BundleInstall command line value is parsed with the same substring tokens as the install step.
 * Without one, ExtensionBundleHelper uses ISystemDependencyManager to check whether each bundle is
 * already present. The resulting flags then drive the IPropertyHandler string properties, and the
 * configuration is written back to the in-out argument.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Sense.Helpers;

namespace Garvovex.Burn.WF.Activities.ExtensionBundleActivities
{
    public class SetExtensionBundleUpgradeActivity : CodeActivity
    {
        public InOutArgument<RunSetupCommonServerConfiguration> CommonServerConfiguration { get; set; }
        public InArgument<ServerCommandLineArguments> CommandLineArguments { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var runSetupCommonServerConfiguration = CommonServerConfiguration.Get(context);
            var commandLineArguments = CommandLineArguments.Get(context);

            // When BundleInstall is given, flags are only ever set to true in this branch; a token
            // that does not appear leaves the existing flag unchanged.
            if (!string.IsNullOrEmpty(commandLineArguments.BundleInstall))
            {
                // These are case-sensitive substring checks: dashboard, dash and da all match, so
                // any value containing da selects the dashboard bundle, and any value containing
                // vi selects visualization.
                if (commandLineArguments.BundleInstall.Contains("-dashboard".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-dash".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-da".Replace("-", "")))
                {
                    runSetupCommonServerConfiguration.InstallDashboardBundle = true;
                }
                if (commandLineArguments.BundleInstall.Contains("-visualization".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-visual".Replace("-", "")) ||
                    commandLineArguments.BundleInstall.Contains("-vi".Replace("-", "")))
                {
                    runSetupCommonServerConfiguration.InstallVisualizationBundle = true;
                }         
            }
            // No command line arguments. Investigate if the Extension bundles is present and if this is the case set the bool to true.
            else 
            {
                var systemDependencyManager = context.GetExtension<ISystemDependencyManager>();
                // Both flags are overwritten here, so a bundle detected as installed is kept on
                // upgrade, and one not detected is switched off.
                runSetupCommonServerConfiguration.InstallDashboardBundle = ExtensionBundleHelper.IsDashboardBundleInstalled(systemDependencyManager);
                runSetupCommonServerConfiguration.InstallVisualizationBundle = ExtensionBundleHelper.IsVisualizationBundleInstalled(systemDependencyManager);
            }

            // Properties are added after either branch, so they reflect the final flags whether
            // those came from the command line or from detection.
            var propertyHandler = context.GetExtension<IPropertyHandler>();
            if (runSetupCommonServerConfiguration.InstallDashboardBundle)
            {
                propertyHandler.AddStringProperty("-dashboard".Replace("-", ""), "true");    
            }
            if (runSetupCommonServerConfiguration.InstallVisualizationBundle)
            {
                propertyHandler.AddStringProperty("-visualization".Replace("-", ""), "true");    
            }

            // Writing the configuration back makes the updated flags visible to later workflow
            // steps through the in-out argument.
            CommonServerConfiguration.Set(context, runSetupCommonServerConfiguration);
        }
    }
}
