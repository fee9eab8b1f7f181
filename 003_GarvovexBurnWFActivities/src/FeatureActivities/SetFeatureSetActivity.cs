/*
 * Workflow step that sets the request state of a single feature set, chosen by key, through
 * IFeatureHandler, and logs the key and target state first.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class SetFeatureSetActivity:CodeActivity
    {
        public InArgument<string> FeatureKey { get; set; }
        public InArgument<RequestState> State { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var logger = context.GetExtension<ILogger>();

            var key = FeatureKey.Get(context);
            var state = State.Get(context);

            // Logging comes before the call, so the intended change is recorded even if
            // SetFeatureRequestState then fails.
            logger.AppendToLog($"SetFeatureSetActivity: About to set {key} to state {state}");
            featureHandler.SetFeatureRequestState(key, state);
        }
    }
}
