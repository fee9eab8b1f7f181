/*
 * Workflow step that looks up one feature set by name in IFeatureHandler and outputs its
 * PackageState. If either extension is missing, it returns without output. A failed lookup is
 * logged through the bootstrapper's logger.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class GetPackageStateActivity : CodeActivity
    {
        public InArgument<string> FeatureSetName { get; set; }
        public OutArgument<PackageState> PackageState { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var featureSetName = FeatureSetName.Get(context);
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var bootstrapper = context.GetExtension<IBootstrapperApp>();

            // Without either extension, the output argument is left unset and nothing is logged.
            if (featureHandler == null || bootstrapper == null)
            {
                return;
            }

            try
            {
                // Any exception from this lookup is caught below and logged, and PackageState is
                // then left unset.
                var state = featureHandler.FeatureSets[featureSetName].PackageState;
                PackageState.Set(context, state);
            }
            catch
            {
                bootstrapper.Logger.AppendToLog("Failed to retrieve the request state of feature " + featureSetName + ".");
            }
        }
    }
}
