using Garvovex.Burn.Common.Enums;
using System.Collections.Generic;
namespace Garvovex.Burn.Common.Config
{
    public class RimNodeTypeUIConfiguration : BaseViewConfiguration
    {
        public RimNodeTypeEnum RimNodeType { get; set; }
        public List<FeatureConfiguration> FeatureConfigurations { get; set; }
    }
}
