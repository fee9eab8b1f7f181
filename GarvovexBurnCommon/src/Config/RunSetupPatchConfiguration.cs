using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    public class RunSetupPatchConfiguration
    {
        public ProductConfiguration ProductConfiguration { get; set; }
        public RunSetupCommonServerConfiguration RunSetupCommonServerConfiguration { get; set; }
        public RunSetupHostViewConfiguration RunSetupHostViewConfiguration { get; set; }
    }
}
