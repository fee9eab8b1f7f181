/*
 * Asks the feature handler extension to evaluate feature states for the given launch action,
 * passing the DontUpdateAllStates flag through unchanged. The log line is written before the
 * check, so it appears even when no feature handler is registered and nothing is evaluated.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class EvaluateFeaturesActivity : CodeActivity
    {
        public InArgument<bool> DontUpdateAllStates { get; set; }

        public InArgument<LaunchAction> LaunchAction { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var dontUpdateAllStates = DontUpdateAllStates.Get(context);
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var launchAction = LaunchAction.Get(context);
            
            var logger = context.GetExtension<ILogger>();

            logger.AppendToLog($"About to evaluate feature states for launchaction {launchAction}");
            if (featureHandler != null)
            {
                featureHandler.Evaluate(launchAction, dontUpdateAllStates);
            }
        }
    }
}
