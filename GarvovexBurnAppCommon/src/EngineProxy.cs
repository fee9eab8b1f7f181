using System;
using System.Security;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// IEngine over WiX's Engine. The engine is looked up on each call, because the Burn host
    /// hands it to the application only after the application is constructed.
    /// </summary>
    public class EngineProxy : IEngine
    {
        private readonly Func<Engine> _engine;

        public EngineProxy(Func<Engine> engine)
        {
            _engine = engine;
        }

        public void Detect() => _engine().Detect();

        public void Plan(LaunchAction action) => _engine().Plan(action);

        public void Apply(IntPtr hwndParent) => _engine().Apply(hwndParent);

        public void Quit(int exitCode) => _engine().Quit(exitCode);

        public void Log(LogLevel level, string message) => _engine().Log(level, message);

        public string GetStringVariable(string name) => _engine().StringVariables.Contains(name) ? _engine().StringVariables[name] : null;

        public void SetStringVariable(string name, string value) => _engine().StringVariables[name] = value;

        public void SetSecureStringVariable(string name, SecureString value) => _engine().SecureStringVariables[name] = value;

        public string FormatString(string format) => _engine().FormatString(format);
    }
}
