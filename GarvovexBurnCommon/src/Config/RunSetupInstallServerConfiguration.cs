namespace Garvovex.Burn.Common.Config
{
    public class RunSetupInstallServerConfiguration
    {
        public RunSetupCommonServerConfiguration RunSetupCommonServerConfiguration { get; set; }
        public RunSetupHostViewConfiguration RunSetupHostViewConfiguration { get; set; }
        public RunSetupPostgreSqlConfiguration RunSetupPostgreSqlConfiguration { get; set; }
        public RunSetupSetFeaturesConfiguration RunSetupSetFeaturesConfiguration { get; set; }
    }
}
