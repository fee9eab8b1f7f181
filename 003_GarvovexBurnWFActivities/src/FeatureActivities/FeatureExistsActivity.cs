/*
 * Workflow step that asks the IFeatureHandler extension whether a feature with the given name
 * exists and outputs the answer as a bool.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class FeatureExistsActivity : CodeActivity
    {
        public InArgument<string> FeatureName { get; set; }
        public OutArgument<bool> ExistsOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var featureHandler = context.GetExtension<IFeatureHandler>();

            var name = FeatureName.Get(context);
            // The name is passed on unchanged; any matching rules belong to FeatureExists.
            ExistsOut.Set(context, featureHandler.FeatureExists(name));
        }
    }
}
