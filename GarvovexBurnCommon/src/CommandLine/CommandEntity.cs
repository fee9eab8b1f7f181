using System;

namespace Garvovex.Burn.Common.CommandLine
{
    /// <summary>
    /// A command line argument "name=value" (or a bare "name") split into name and value.
    /// </summary>
    public class CommandEntity : ICommandEntity
    {
        public CommandEntity(string argument)
        {
            CommandText = argument.Split(new[] { '=' }, 2);
        }

        public string[] CommandText { get; }

        public bool IsCommand(string name) => string.Equals(CommandText[0], name, StringComparison.OrdinalIgnoreCase);
    }
}
