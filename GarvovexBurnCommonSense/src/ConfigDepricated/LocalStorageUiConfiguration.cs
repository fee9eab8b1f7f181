using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class LocalStorageUiConfiguration : BaseViewConfiguration
    {
        public SharedPersistenceUpgradeUiConfiguration QuickUpgradeUiConfiguration { get; set; }
    }
}
