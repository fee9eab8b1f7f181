namespace Garvovex.Burn.Common.Config
{
    public class RunSetupModifyConfiguration
    {
        public RunSetupCommonServerConfiguration CommonConfiguration { get; set; }
    }
}
