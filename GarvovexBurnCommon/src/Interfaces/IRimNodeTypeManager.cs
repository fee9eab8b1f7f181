using System.Collections.Generic;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Detects a node's role and maps it to the features it installs.
    /// </summary>
    public interface IRimNodeTypeManager
    {
        RimNodeTypeEnum DetectRimNodeType(IDictionary<string, IFeatureSet> featureSets);
        RimNodeTypeEnum DetectRimNodeType(Dictionary<string, RelatedOperation> relatedOperations);
        List<FeatureConfiguration> MapRimNodeTypeToFeatureConfigurationList(RimNodeTypeEnum rimNodeType, IDictionary<string, IFeatureSet> featureSets);
    }
}
