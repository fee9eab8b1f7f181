/*
 * Builds feature request entities from the bundle's command line configuration. Features to remove
 * become Absent entries, but only when removal is allowed, and features to add become Present
 * entries. The list is written to FeatureEntitiesArgument in that order, with removals first.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Config.Bundle;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class CreateFeatureEntitiesFromBundleConfiguration : CodeActivity
    {
        public InArgument<BaseCommandLineArguments> BundleConfiguration { get; set; }

        public OutArgument<IList<FeatureEntity>> FeatureEntitiesArgument { get; set; }

        public InArgument<bool> AllowRemoval { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var bundleConfiguration = BundleConfiguration.Get(context);
            var removeExistingFeatures = AllowRemoval.Get(context);
            var featureEntities = new List<FeatureEntity>();
            // Both lists are fetched even when removal is off, so BundleConfiguration must be
            // supplied in every case.
            var featuresToAdd = bundleConfiguration.GetFeaturesToAdd();
            var featuresToRemove = bundleConfiguration.GetFeaturesToRemove();

            if (removeExistingFeatures)
            {
                // Example: add {X}, remove {Y}: with AllowRemoval false the result is [X Present],
                // and with true it is [Y Absent, X Present].
                featureEntities.AddRange(from feature in featuresToRemove
                    select new FeatureEntity {FeatureKey = feature, State = RequestState.Absent});
            }
            // A feature listed in both sets shows up twice, first as Absent and then as Present.
            featureEntities.AddRange(from feature in featuresToAdd
                select new FeatureEntity {FeatureKey = feature, State = RequestState.Present});

            FeatureEntitiesArgument.Set(context, featureEntities);
        }
    }
}
