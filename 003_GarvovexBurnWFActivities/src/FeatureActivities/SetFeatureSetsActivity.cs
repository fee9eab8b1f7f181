/*
 * Workflow step that applies a list of FeatureConfiguration choices to IFeatureHandler. Each
 * selected feature is requested as Present and every other listed one as None.
 */
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class SetFeatureSetsActivity:CodeActivity
    {
        public InArgument<List<FeatureConfiguration>> FeatureConfigurations { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var featureConfigurations = FeatureConfigurations.Get(context);
            var webMod = context.GetExtension<IFeatureHandler>();
            // Without a handler, nothing is applied.
            if (webMod == null)
            {
                return;
            }
            foreach (var fc in featureConfigurations)
            {
                // Only features in the list are touched; feature sets missing from it keep their
                // current request state.
                webMod.SetFeatureRequestState(fc.FeatureKey,
                    fc.Selected ? RequestState.Present : RequestState.None); 
            }

        }
    }
}
