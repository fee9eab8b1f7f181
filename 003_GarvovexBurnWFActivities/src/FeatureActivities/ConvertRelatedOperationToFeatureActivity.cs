/*
 * Turns the feature sets known to the feature handler extension into a list of feature request
 * entities, using the related operations passed in to decide each feature's state. Prerequisite
 * features are left out, implicit ones are always Present, and every other feature is Present or
 * None depending on whether its key is among the related operations. The finished list goes to the
 * Features output.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class ConvertRelatedOperationToFeatureActivity : CodeActivity
    {
        public InArgument<Dictionary<string,RelatedOperation>> MsiRelatedOperations { get; set; }

        public OutArgument<IList<FeatureEntity>> Features{ get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var relatedOperations = MsiRelatedOperations.Get(context);
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var featureEntities = new List<FeatureEntity>();

            // With no related operations the output is an empty list rather than null, and no
            // feature set is looked at.
            if (relatedOperations != null)
            {
                var features = from feature in featureHandler.FeatureSets
                    where feature.Value.IsPrerequisite == false
                    select feature;
                foreach (var feature in features)
                {
                    // Implicit features are always requested as Present.
                    var requestState = RequestState.Present;

                    // A feature is Present only when its key appears among the related operations,
                    // and None otherwise. A missing match gives a null key, which counts as
                    // absent.
                    if (!feature.Value.IsImplicite)
                        requestState = string.IsNullOrEmpty(relatedOperations.FirstOrDefault(x => x.Key.Equals(feature.Key)).Key)
                            ? RequestState.None
                            : RequestState.Present;

                    // Example: sets A (implicit), B and C (prerequisite) with related operations
                    // {B} give [A Present, B Present]; if B is not among them, B becomes None.
                    featureEntities.Add(new FeatureEntity
                    {
                        FeatureKey = feature.Key,
                        State = requestState
                    });
                }   
            }
            
            Features.Set(context, featureEntities);
        }
    }
}
