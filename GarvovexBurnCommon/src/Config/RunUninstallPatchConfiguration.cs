using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    public class RunUninstallPatchConfiguration
    {
        public ProductConfiguration ProductConfiguration { get; set; }
        public RunSetupCommonServerConfiguration RunSetupCommonServerConfiguration { get; set; }
    }
}
