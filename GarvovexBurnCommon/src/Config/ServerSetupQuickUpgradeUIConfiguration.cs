namespace Garvovex.Burn.Common.Config
{
    public class ServerSetupQuickUpgradeUIConfiguration : BaseViewConfiguration
    {
        public LicenseAgreementUIConfiguration LicenseAgreementUiConfiguration { get; set; } = new LicenseAgreementUIConfiguration();
        public LicenseAgreementUIConfiguration ExtensionBundleLicenseAgreementUiConfiguration { get; set; } = new LicenseAgreementUIConfiguration();
        public bool IsSyncToSyncBelowSR2 { get; set; }
    }
}
