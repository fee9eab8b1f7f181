using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// ICommand over WiX's Command, read when first asked for (see EngineProxy).
    /// </summary>
    public class CommandProxy : ICommand
    {
        private readonly Func<Command> _command;

        public CommandProxy(Func<Command> command)
        {
            _command = command;
        }

        public LaunchAction Action => _command().Action;

        public Display Display => _command().Display;

        public ResumeType Resume => _command().Resume;

        public string[] GetCommandLineArgs() => _command().GetCommandLineArgs();
    }
}
