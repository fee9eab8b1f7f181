using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// The command line the Burn engine started the bundle with.
    /// </summary>
    public interface ICommand
    {
        LaunchAction Action { get; }
        Display Display { get; }
        ResumeType Resume { get; }
        string[] GetCommandLineArgs();
    }
}
