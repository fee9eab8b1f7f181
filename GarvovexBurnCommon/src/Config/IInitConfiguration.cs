using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Config
{
    public interface IInitConfiguration
    {
        bool ContentServiceExists { get; set; }
        ExistingSetupEntity ExistingSetup { get; set; }
        List<FeatureConfiguration> Features { get; set; }
        InitHostNameConfiguration HostNameConfiguration { get; set; }
        ProductConfiguration ProductConfiguration { get; set; }
    }
}
