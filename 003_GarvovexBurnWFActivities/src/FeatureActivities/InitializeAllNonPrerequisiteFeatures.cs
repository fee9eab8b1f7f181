/*
 * Workflow step that builds a starting FeatureEntity list for every feature set that is not a
 * prerequisite, choosing each request state from the pending launch action. Uninstall requests
 * Absent for all of them. Modify derives the state from the current package state, except for
 * implicit features. Any other action requests only the implicit features.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public sealed class InitializeAllNonPrerequisiteFeatures : CodeActivity
    {
        public OutArgument<IList<FeatureEntity>> FeatureEntities { get; set; }
        public InArgument<LaunchAction> PendingLaunchAction { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var framework = context.GetExtension<IFeatureHandler>();
            var features = new List<FeatureEntity>();
            var launchAction = PendingLaunchAction.Get(context);

            foreach (var featureSet in framework.FeatureSets.Where(x => !x.Value.IsPrerequisite))
            {
                RequestState state;
                switch (launchAction)
                {
                    case LaunchAction.Uninstall:
                        state = RequestState.Absent;
                        break;
                    case LaunchAction.Modify:
                        // On modify, implicit features are always requested Present; the others
                        // take whatever request state IFeatureHandler derives from their current
                        // PackageState.
                        state = featureSet.Value.IsImplicite
                            ? RequestState.Present
                            : framework.GetRequestStateFromPackageState(featureSet.Value.PackageState);
                        break;
                    default:
                        // For install and every other action, implicit features are requested
                        // Present and all others None.
                        state = featureSet.Value.IsImplicite ? RequestState.Present : RequestState.None;
                        break;
                }
                features.Add(new FeatureEntity {FeatureKey = featureSet.Key, State = state});
            }
            FeatureEntities.Set(context, features);
        }
    }
}
