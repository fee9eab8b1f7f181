namespace Garvovex.Burn.Common.Config
{
    public class SenseServerCustomInstallUIConfiguration : BaseViewConfiguration
    {
        public LicenseAgreementUIConfiguration LicenseAgreementUiConfiguration { get; set; } = new LicenseAgreementUIConfiguration();
        public LicenseAgreementUIConfiguration ExtensionBundleLicenseAgreementUiConfiguration { get; set; } = new LicenseAgreementUIConfiguration();
        public InstallLocationUIConfiguration InstallLocationUiConfiguration { get; set; }
        public RepositoryRoleUIConfiguration RepositoryRoleUiConfiguration { get; set; }
        public HostViewUIConfiguration HostViewUiConfiguration { get; set; }
        public ServiceUserViewUIConfiguration ServiceUserViewUiConfiguration { get; set; }
        public PostgreDatabaseUIConfiguration PostgreDatabaseUiConfiguration { get; set; }
        public ReadyToInstallUIConfiguration ReadyToInstallUiConfiguration { get; set; }
    }
}
