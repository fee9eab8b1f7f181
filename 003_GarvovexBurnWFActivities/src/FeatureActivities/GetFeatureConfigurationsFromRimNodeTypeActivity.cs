/*
 * Workflow step that maps a RimNodeTypeEnum value to a list of FeatureConfiguration entries. It
 * hands the mapping to the bootstrapper's RimNodeTypeManager, together with the current feature
 * sets from IFeatureHandler.
 */
using System.Activities;
using System.Collections.Generic;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public sealed class GetFeatureConfigurationsFromRimNodeTypeActivity :CodeActivity<List<FeatureConfiguration>>
    {
        public InArgument<RimNodeTypeEnum> RimNodeType { get; set; }

        protected override List<FeatureConfiguration> Execute(CodeActivityContext context)
        {

            var rimNodeType = context.GetValue(RimNodeType);
            var featureHandler = context.GetExtension<IFeatureHandler>();

            var bootstrapper = context.GetExtension<IBootstrapperApp>();

            // Both the IBootstrapperApp and the IFeatureHandler extensions must be registered with
            // the workflow host before this step runs.
            return bootstrapper.RimNodeTypeManager.MapRimNodeTypeToFeatureConfigurationList(rimNodeType, featureHandler.FeatureSets);
        }
    }
}
