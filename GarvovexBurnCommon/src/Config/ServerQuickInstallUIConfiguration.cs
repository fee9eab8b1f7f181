namespace Garvovex.Burn.Common.Config
{
    public class ServerQuickInstallUIConfiguration : BaseViewConfiguration
    {
        public IInitConfiguration InitConfiguration { get; set; }
        public LicenseAgreementUIConfiguration LicenseAgreementUiConfiguration { get; set; }
        public RepositoryRoleUIConfiguration RepositoryRoleUiConfiguration { get; set; }
        public HostViewUIConfiguration HostViewUiConfiguration { get; set; }
        public ServiceUserViewUIConfiguration ServiceUserViewUiConfiguration { get; set; }
        public PostgreDatabaseUIConfiguration PostgreDatabaseUiConfiguration { get; set; }
        public ReadyToInstallUIConfiguration ReadyToInstallUiConfiguration { get; set; }
    }
}
