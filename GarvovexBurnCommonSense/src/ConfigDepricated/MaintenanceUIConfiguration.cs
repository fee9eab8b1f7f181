using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class MaintenanceUIConfiguration : BaseViewConfiguration
    {
        public MaintenanceUIConfiguration(IResourceHandler resourceHandler, ProductConfiguration productConfiguration, bool skipValidation)
        {
            ProductConfiguration = productConfiguration;
        }

        public PrerequisiteConfiguration PrerequisiteConfiguration { get; set; } = new PrerequisiteConfiguration();
        public GeneralErrorUIConfiguration GeneralErrorUiConfiguration { get; set; } = new GeneralErrorUIConfiguration();
        public ProgressUIConfiguration ProgressUiConfiguration { get; set; } = new ProgressUIConfiguration();
    }
}
