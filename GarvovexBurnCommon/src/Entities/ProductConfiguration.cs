using System.Collections.Generic;
using Garvovex.Burn.Common.Enums;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// What is installed: the product, its versions and the action the bundle runs.
    /// </summary>
    public class ProductConfiguration
    {
        public ProductEnum Product { get; set; }
        public string ProductName { get; set; }
        public string ProductNameWithPublicVersion { get; set; }
        public string Version { get; set; }
        public string InstalledVersion { get; set; }
        public bool IsPatch { get; set; }
        public LaunchAction PendingLaunchAction { get; set; }
        public Display Display { get; set; }

        public ResumeType ResumeType { get; set; }
        public RelatedOperation MsiUpgradeType { get; set; }
        public string DocumentationUrl { get; set; }
        public string UniqueAppGuid { get; set; }
        public List<TargetMsiEntity> TargetMsiEntities { get; set; }
        public Dictionary<string, RelatedOperation> MsiRelatedOperations { get; set; }
    }
}
