/*
 * Workflow step that builds the list of selectable features from the IFeatureHandler feature sets.
 * It skips hidden sets and turns each visible set into a FeatureConfiguration. Selected comes from
 * the set's request state and package state, together with the AlwaysSelected and IgnorePresence
 * switches. A list is output even when there is no handler or no feature sets, in which case it is
 * empty.
 */
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class GetCustomizableFeaturesActivity: CodeActivity
    {
        public OutArgument<List<FeatureConfiguration>> Features { get; set; }
        public InArgument<bool> AlwaysSelected { get; set; }
        public InArgument<bool> IgnorePresence { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var features = new List<FeatureConfiguration>();
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var alwaysSelected = AlwaysSelected.Get(context);
            var ignorePresence = IgnorePresence.Get(context);

            // This guard keeps the step from failing when no handler or no feature sets are
            // available; the empty list is still set as output.
            if (featureHandler != null && featureHandler.FeatureSets != null)
            {
                DetermineFeaturesForNonUpgrades(featureHandler, alwaysSelected, ignorePresence, features);
            }
            Features.Set(context, features);
        }

        private static void DetermineFeaturesForNonUpgrades(IFeatureHandler featureHandler, bool alwaysSelected,
            bool ignorePresence, List<FeatureConfiguration> list)
        {
            foreach (var featureSet in featureHandler.FeatureSets)
            {
                // Hidden feature sets are left out of the list entirely.
                if (!featureSet.Value.Visibility)
                {
                    continue;
                }

                // A set counts as enabled when its request state is Present or Repair, or when
                // AlwaysSelected forces it.
                var enabled = featureSet.Value.RequestState == RequestState.Present ||
                              featureSet.Value.RequestState == RequestState.Repair || alwaysSelected;
                var isInstalled = featureSet.Value.PackageState == PackageState.Present || ignorePresence;
                // Example: RequestState Present with PackageState Absent gives enabled true but
                // isInstalled false, so Selected is false unless IgnorePresence or AlwaysSelected
                // is set.
                var selected = alwaysSelected || (enabled && isInstalled);

                list.Add(new FeatureConfiguration
                {
                    FeatureName = featureSet.Value.DisplayName,
                    Selected = selected,
                    FeatureKey = featureSet.Key,
                    FeatureDescription = featureSet.Value.Description,
                    EnabledCondition = featureSet.Value.EnabledCondition
                });
            }
        }


    }

}
