using Garvovex.Burn.Common.Sense.Entities;
using Garvovex.Burn.Common.Entities;
using System.Collections.Generic;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.Common.Sense.ConfigDepricated
{
    /// <summary>
    /// The summary page after the product's packages have run.
    /// </summary>
    public class SenseInstallSummaryUIConfiguration : BaseViewConfiguration
    {
        public bool CollectData { get; set; }
        public bool RemoveEverything { get; set; }
        public List<DeleteCertificateResult> DeleteCertificateResult { get; set; }
        public DirectoryTreeDeletionSummaryEntity DirectoryTreeDeletionSummary { get; set; }
    }
}
