using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    /// <summary>
    /// The progress page: its title and stage text, read from the resource handler for the
    /// product being installed.
    /// </summary>
    public class ProgressUIConfiguration : BaseViewConfiguration
    {
        public string Title { get; set; }
        public string ProgressType { get; set; }
        public bool IsPatch { get; set; }
        public IResourceHandler ResourceHandler { get; set; }

        public SenseInstallSummaryUIConfiguration SenseInstallSummaryUiConfiguration { get; set; } = new SenseInstallSummaryUIConfiguration();
        public GeneralErrorUIConfiguration GeneralErrorUiConfiguration { get; set; } = new GeneralErrorUIConfiguration();
        public bool CertificateDeletionFailure { get; set; }
        public bool DataFileDeletionFailure { get; set; }
    }
}
