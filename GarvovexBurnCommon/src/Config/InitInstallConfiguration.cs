using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Config
{
    public class InitInstallConfiguration : IInitConfiguration
    {
        public bool ContentServiceExists { get; set; }
        public ExistingSetupEntity ExistingSetup { get; set; }
        public List<FeatureConfiguration> Features { get; set; }
        public InitHostNameConfiguration HostNameConfiguration { get; set; }
        public ProductConfiguration ProductConfiguration { get; set; }
        public PersistedConfiguration PersistedConfiguration { get; set; }
    }
}
