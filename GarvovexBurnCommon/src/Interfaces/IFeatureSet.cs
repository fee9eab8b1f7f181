using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// One feature set of the bundle: its packages' states and what the wizard shows of it.
    /// </summary>
    public interface IFeatureSet
    {
        bool IsPrerequisite { get; }
        bool IsImplicite { get; }
        bool Visibility { get; }
        PackageState PackageState { get; }
        RequestState RequestState { get; set; }
        ActionState ActionState { get; }
        string DisplayName { get; }
        string Description { get; }
        string EnabledCondition { get; }
        string ServiceName { get; }
        string LogFolder { get; }
    }
}
