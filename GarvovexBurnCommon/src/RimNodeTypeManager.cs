using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// A node is complete when every feature it can have is installed; anything less is left
    /// undetermined for the user to choose.
    /// </summary>
    public class RimNodeTypeManager : IRimNodeTypeManager
    {
        public RimNodeTypeEnum DetectRimNodeType(IDictionary<string, IFeatureSet> featureSets)
        {
            return featureSets.Values.Where(x => !x.IsPrerequisite).All(x => x.PackageState == PackageState.Present) ? RimNodeTypeEnum.Complete : RimNodeTypeEnum.Undetermined;
        }

        public RimNodeTypeEnum DetectRimNodeType(Dictionary<string, RelatedOperation> relatedOperations)
        {
            return relatedOperations.Count > 0 && relatedOperations.Values.All(x => x != RelatedOperation.None) ? RimNodeTypeEnum.Complete : RimNodeTypeEnum.Undetermined;
        }

        /// <summary>
        /// A complete node selects every visible feature; otherwise only the installed ones.
        /// </summary>
        public List<FeatureConfiguration> MapRimNodeTypeToFeatureConfigurationList(RimNodeTypeEnum rimNodeType, IDictionary<string, IFeatureSet> featureSets)
        {
            return featureSets.Where(x => x.Value.Visibility).Select(x => new FeatureConfiguration
            {
                FeatureKey = x.Key,
                FeatureName = x.Value.DisplayName,
                FeatureDescription = x.Value.Description,
                EnabledCondition = x.Value.EnabledCondition,
                Selected = rimNodeType == RimNodeTypeEnum.Complete || x.Value.PackageState == PackageState.Present
            }).ToList();
        }
    }
}
