namespace Garvovex.Burn.Common.Config
{
    public class RunSetupUpgradeServerConfiguration
    {
        public RunSetupCommonServerConfiguration RunSetupCommonServerConfiguration { get; set; }
    }
}
