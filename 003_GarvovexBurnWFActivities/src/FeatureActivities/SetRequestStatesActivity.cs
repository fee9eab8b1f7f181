/*
 * Workflow step that sets every feature set known to IFeatureHandler to one request state given as
 * input. It does nothing when no handler is registered.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class SetRequestStatesActivity : CodeActivity
    {
        public InArgument<RequestState> RequestState { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var defaultRequestState = RequestState.Get(context);
            var featureHandler = context.GetExtension<IFeatureHandler>();
            if (featureHandler == null)
            {
                return;
            }
            foreach (var featureSet in featureHandler.FeatureSets)
            {
                // The property is written directly on each feature set, not through
                // SetFeatureRequestState as the other feature steps do.
                featureSet.Value.RequestState = defaultRequestState;
            }
        }
    }
}
