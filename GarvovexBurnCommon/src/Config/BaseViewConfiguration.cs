using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// Base of the wizard views' configurations.
    /// </summary>
    public class BaseViewConfiguration : IViewConfiguration
    {
        public ButtonConfiguration ButtonConfiguration { get; set; }
        public ProductConfiguration ProductConfiguration { get; set; }
        public ExistingSetupEntity ExistingSetup { get; set; }
    }
}
