using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// One package of the bundle as a feature the user can choose: what the bundle describes
    /// of it, what the engine detected, and what is requested.
    /// </summary>
    public class FeatureSet : IFeatureSet
    {
        public bool IsPrerequisite { get; set; }
        public bool IsImplicite { get; set; }
        public bool Visibility { get; set; }
        public PackageState PackageState { get; set; }
        public RequestState RequestState { get; set; }
        public ActionState ActionState { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string EnabledCondition { get; set; }
        public string ServiceName { get; set; }
        public string LogFolder { get; set; }
    }
}
