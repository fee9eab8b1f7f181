/*
 * Workflow step that reads the RequestState of one named feature set from IFeatureHandler and
 * outputs it. It checks the key before indexing. Whenever the output is not set, whether from a
 * missing key, null feature sets or an exception, the step writes a single log entry.
 */
using System;
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class GetRequestStateActivity : CodeActivity
    {
        public InArgument<string> FeatureSetName { get; set; }
        public OutArgument<RequestState> RequestState { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var featureSetName = FeatureSetName.Get(context);
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var bootstrapper = context.GetExtension<IBootstrapperApp>();

            if (featureHandler == null || bootstrapper == null)
            {
                return;
            }

            // succeeded records whether the output was written, so the missing-key case and the
            // exception case share the one log message below.
            var succeeded = false;
            try
            {

                if (featureHandler.FeatureSets != null && featureHandler.FeatureSets.ContainsKey(featureSetName))
                {
                    var state = featureHandler.FeatureSets[featureSetName].RequestState;
                    RequestState.Set(context, state);
                    succeeded = true;
                }
            }
            catch (Exception e)
            {
                // Exception details go only to the console; the bootstrapper log gets just the
                // generic failure message.
                Console.WriteLine("Exception in GetRequestStateActivity: " + e);
            }

            if (!succeeded)
            {
                bootstrapper.Logger.AppendToLog("Failed to retrieve the request state of feature " + featureSetName + ".");
            }
        }
    }
}
