/*
 * Turns the UI feature choices into FeatureEntity items, each pairing a feature key with a
 * requested state for the pending launch action. Execute reads both inputs and GetFeatures builds
 * one entity per configuration, in input order. GetAbsentOrNoneDependingOnLaunchAction picks the
 * state given to unselected features.
 */
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Activities
{
    public class CreateFeatureEntitiesFromFeatureConfigurationsActivity : CodeActivity
    {
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }
        public InArgument<List<FeatureConfiguration>> FeatureConfigurations { get; set; }
        public OutArgument<IList<FeatureEntity>> FeatureEntities { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var launchAction = PendingLaunchAction.Get(context);
            var featureConfigurations = FeatureConfigurations.Get(context);

            var features = GetFeatures(featureConfigurations, launchAction);

            FeatureEntities.Set(context, features);
        }

        private List<FeatureEntity> GetFeatures(IEnumerable<FeatureConfiguration> features, LaunchAction launchAction)
        {
            // Selected features get Present. Unselected ones get Absent on Modify and None for any
            // other action.
            RequestState selectedState = GetAbsentOrNoneDependingOnLaunchAction(launchAction);

            var featureCollection = new List<FeatureEntity>();

            // A null configuration list yields an empty list rather than null, so FeatureEntities
            // is always set to a list.
            if (features == null) return featureCollection;

            foreach (var feature in features)
            {
                featureCollection.Add(new FeatureEntity
                {
                    FeatureKey = feature.FeatureKey,
                    State = feature.Selected ? RequestState.Present : selectedState
                });
            }

            return featureCollection;
        }

        private RequestState GetAbsentOrNoneDependingOnLaunchAction(LaunchAction launchAction)
        {
            // With Modify, an unselected feature gets Absent. With Install, Repair or any other
            // action, it gets None.
            return launchAction == LaunchAction.Modify ? RequestState.Absent : RequestState.None;
        }
    }
}
