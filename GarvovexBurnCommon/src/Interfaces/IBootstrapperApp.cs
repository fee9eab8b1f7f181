using System.Threading;
using Garvovex.Burn.Common.Entities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The bootstrapper application as the workflows see it.
    /// </summary>
    public interface IBootstrapperApp
    {
        ProductConfiguration ProductConfiguration { get; }
        IBurnLogger Logger { get; }
        int PackageCount { get; }
        int ExitValue { get; set; }
        IRimNodeTypeManager RimNodeTypeManager { get; }
        string ExistingPostgreSqlBinDir { get; }
        ManualResetEvent SilentManualResetEvent { get; }
        bool Cancel();
        void ApplyLaunchAction(LaunchAction launchAction);
        void SetPendingLaunchAction(LaunchAction launchAction);
        void ToggleExitButton(bool enable);
    }
}
