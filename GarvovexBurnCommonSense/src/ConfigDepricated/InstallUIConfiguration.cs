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
            SkipValidation = skipValidation;
            HostName = hostName;
            ProductConfiguration = productConfiguration;
            DatabaseDumpFilePath = databaseDumpFilePath;
            LocalAddresses = localAddresses;
        }

        public IResourceHandler ResourceHandler { get; }
        public bool SkipValidation { get; }
        public string HostName { get; set; }
        public string DatabaseDumpFilePath { get; }
        public List<string> LocalAddresses { get; }
        public PrerequisiteConfiguration PrerequisiteConfiguration { get; set; } = new PrerequisiteConfiguration();
        public SharedPersistenceUiConfiguration SharedPersistenceUiConfiguration { get; set; } = new SharedPersistenceUiConfiguration();
        public ProgressUIConfiguration ProgressUiConfiguration { get; set; } = new ProgressUIConfiguration();
        public IInitConfiguration InitConfiguration { get; set; }
        public LocalStorageUiConfiguration LocalStorageUiConfiguration { get; set; }
        public PatchUIConfiguration PatchUiConfiguration { get; set; }
        public UpdateConfiguration UpdateConfiguration { get; set; }
    }
}
