/*
 * Workflow step that builds the feature list for a major upgrade and returns it as the activity
 * result. Each visible feature set from IFeatureHandler becomes a FeatureConfiguration. A set is
 * pre-selected only when its key appears in the RelatedMsis dictionary. Without that dictionary
 * the step logs a message and returns an empty list.
 */
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public sealed class GetCustomizableFeaturesMajorUpgradeActivity : CodeActivity<List<FeatureConfiguration>>
    {
        public InArgument<Dictionary<string, RelatedOperation>> RelatedMsis { get; set; }

        protected override List<FeatureConfiguration> Execute(CodeActivityContext context)
        {
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var logger = context.GetExtension<ILogger>();
            var list = new List<FeatureConfiguration>();
            var rMsis = RelatedMsis.Get(context);
            // When the dictionary is null, the feature sets are not read at all.
            if (rMsis != null)
            {
                
                foreach (var featureSet in featureHandler.FeatureSets)
                {
                    if (!featureSet.Value.Visibility)
                    {
                        continue;
                    }
                    // Selection ignores request and package state. For example, if RelatedMsis
                    // holds key X, feature set X is Selected and every other visible set is not.
                    var element = new FeatureConfiguration
                    {
                        FeatureName = featureSet.Value.DisplayName,
                        FeatureKey = featureSet.Key,
                        FeatureDescription = featureSet.Value.Description,
                        EnabledCondition = featureSet.Value.EnabledCondition,
                        Selected = rMsis.ContainsKey(featureSet.Key)
                    };
                    list.Add(element);
                }
            }
            else
            {
                logger.AppendToLog("GetCustomizableFeaturesMajorUpgradeActivity: No related MSIs are registered." );
            }

            return list;
        }
    }
}
