/*
 * Works out the rim node type through the bootstrapper app's RimNodeTypeManager and returns it as
 * the activity result. Detection uses the related operations when they are given and the feature
 * handler's feature sets when they are null. An Undetermined result is replaced by Complete, and
 * the outcome is logged either way.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public sealed class DetectRimNodeTypeActivity : CodeActivity<RimNodeTypeEnum>
    {
        public InArgument<Dictionary<string, RelatedOperation>> RelatedOperations { get; set; }

        protected override RimNodeTypeEnum Execute(CodeActivityContext context)
        {
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            var logger = context.GetExtension<IBurnLogger>();

            // Without a manager there is nothing to detect with, so the activity fails with an
            // exception instead of returning a value.
            if (bootstrapperApp.RimNodeTypeManager == null)
            {
                throw new Exception("Context lacks a RimNodeTypeManager");
            }

            var relatedOperations = RelatedOperations.Get(context);

            //When we're uninstalling we can't find related opertions, case here is just to be sure.
            var rimNodeType = relatedOperations == null? bootstrapperApp.RimNodeTypeManager.DetectRimNodeType(featureHandler.FeatureSets) : bootstrapperApp.RimNodeTypeManager.DetectRimNodeType(relatedOperations);

            // The result is replaced here, so later steps never receive Undetermined from this
            // activity.
            if (rimNodeType == RimNodeTypeEnum.Undetermined)
            {
                logger.AppendToLog("Rim node type could not be detected. Defaulting to complete.");
                rimNodeType = RimNodeTypeEnum.Complete;
            }
            else
            {
                logger.AppendToLog($"Rim node role detected: {rimNodeType}");
            }

            return rimNodeType;
        }
    }
}
