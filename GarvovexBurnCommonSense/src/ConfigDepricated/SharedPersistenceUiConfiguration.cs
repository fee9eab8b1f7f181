using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class SharedPersistenceUiConfiguration : BaseViewConfiguration
    {
        public SharedPersistenceInstallUiConfiguration SharedPersistenceInstallUiConfiguration { get; set; } = new SharedPersistenceInstallUiConfiguration();
        public SharedPersistenceUpgradeUiConfiguration SharedPersistenceUpgradeUiConfiguration { get; set; } = new SharedPersistenceUpgradeUiConfiguration();
    }
}
