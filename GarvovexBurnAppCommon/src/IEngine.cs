using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// The Burn engine as the bootstrapper application drives it (WiX's Engine has no public
    /// constructor, so the application talks to it through this interface).
    /// </summary>
    public interface IEngine
    {
        void Detect();
        void Plan(LaunchAction action);
        void Apply(IntPtr hwndParent);
        void Quit(int exitCode);
        void Log(LogLevel level, string message);
        string GetStringVariable(string name);
        void SetStringVariable(string name, string value);
        void SetSecureStringVariable(string name, System.Security.SecureString value);
        string FormatString(string format);
    }
}
