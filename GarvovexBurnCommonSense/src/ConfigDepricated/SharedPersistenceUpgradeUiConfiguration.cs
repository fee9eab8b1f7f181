using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class SharedPersistenceUpgradeUiConfiguration : BaseViewConfiguration
    {
        public InvalidCertificateUIConfiguration InvalidCertificateUiConfiguration { get; set; } = new InvalidCertificateUIConfiguration();
        public ServerSetupQuickUpgradeUIConfiguration ServerSetupQuickUpgradeUiConfiguration { get; set; } = new ServerSetupQuickUpgradeUIConfiguration();
        public bool IsSyncToSharedUpgrade { get; set; }
    }
}
