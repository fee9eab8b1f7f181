using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// A feature and the state requested for it.
    /// </summary>
    public class FeatureEntity
    {
        public string FeatureKey { get; set; }
        public RequestState State { get; set; }
    }
}
