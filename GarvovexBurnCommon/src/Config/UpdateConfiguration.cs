using Garvovex.Burn.Common.Interfaces;
namespace Garvovex.Burn.Common.Config
{
    public class UpdateConfiguration : BaseViewConfiguration
    {
        public InitInstallConfiguration InitInstallConfiguration { get; set; }
        public GeneralInformationConfiguration ReadyToUpdateUiConfiguration { get; set; }
        public IResourceHandler ResourceHandler { get; set; }
    }
}
