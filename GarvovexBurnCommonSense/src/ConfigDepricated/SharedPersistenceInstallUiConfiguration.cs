using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class SharedPersistenceInstallUiConfiguration : BaseViewConfiguration
    {
        public SenseServerCustomInstallUIConfiguration SenseServerCustomInstallUiConfiguration { get; set; } = new SenseServerCustomInstallUIConfiguration();
        public ClusterUIConfiguration ClusterUiConfiguration { get; set; }
        public SharedPersistencePropertiesUIConfiguration SharedPersistencePropertiesUiConfiguration { get; set; }
    }
}
