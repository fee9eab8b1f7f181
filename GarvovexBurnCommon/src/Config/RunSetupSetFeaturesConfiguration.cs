using System.Collections.Generic;
namespace Garvovex.Burn.Common.Config
{
    public class RunSetupSetFeaturesConfiguration
    {
        public IList<FeatureEntity> Features { get; set; }
    }
}
