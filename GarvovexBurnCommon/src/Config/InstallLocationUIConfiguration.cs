using Garvovex.Burn.Common.Entities;
namespace Garvovex.Burn.Common.Config
{
    public class InstallLocationUIConfiguration : BaseViewConfiguration
    {
        public DestinationEntity Destination { get; set; }
        public bool DisplayDialog { get; set; }
        public bool Enabled { get; set; }
        public string PathValidationMessage { get; set; }
    }
}
