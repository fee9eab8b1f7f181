using System.Collections.Generic;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    public class InstallUIConfiguration : BaseViewConfiguration, IFallbackConfiguration
    {
        public InstallUIConfiguration(IResourceHandler resourceHandler, bool skipValidation, string hostName, ProductConfiguration productConfiguration, string databaseDumpFilePath, List<string> localAddresses)
        {
            ResourceHandler = resourceHandler;
            ProductConfiguration = productConfiguration;
        }

        public IResourceHandler ResourceHandler { get; }
        public PrerequisiteConfiguration PrerequisiteConfiguration { get; set; } = new PrerequisiteConfiguration();
        public SharedPersistenceUiConfiguration SharedPersistenceUiConfiguration { get; set; } = new SharedPersistenceUiConfiguration();
        public ProgressUIConfiguration ProgressUiConfiguration { get; set; } = new ProgressUIConfiguration();
        public IInitConfiguration InitConfiguration { get; set; }
        public LocalStorageUiConfiguration LocalStorageUiConfiguration { get; set; }
        public PatchUIConfiguration PatchUiConfiguration { get; set; }
        public UpdateConfiguration UpdateConfiguration { get; set; }
    }
}
