/*
 * Has the feature handler extension re-evaluate feature request states from a list of target MSI
 * entities for the given launch action, passing both through as given. Both log lines are written
 * whether or not a feature handler is registered, so the second one appears even when no
 * evaluation took place.
 */
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class EvaluateFeaturesUsingTargetStates : CodeActivity
    {
        public InArgument<List<TargetMsiEntity>> TargetMsis { get; set; }

        public InArgument<LaunchAction> LaunchAction { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var targetMsis = TargetMsis.Get(context);

            var launchAction = LaunchAction.Get(context);

            var featureHandler = context.GetExtension<IFeatureHandler>();
            
            var logger = context.GetExtension<ILogger>();

            logger.AppendToLog("About to evaluate based on target states...");
            if (featureHandler != null)
            {
                featureHandler.EvaluateUsingTargetStates(launchAction, targetMsis);
            }
            logger.AppendToLog("Feature request states updated based on target msi states.");
        }
    }
}
