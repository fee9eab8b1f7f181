/*
 * Rejects a command-line entry that is used outside an uninstall run. Validate takes exactly five
 * arguments and reads the boolean at index 3 and the LaunchAction at index 1.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.CommandLine;

namespace Garvovex.Burn.App.Sense.CommandValidators
{
    public class OnlyValidIfUninstallValidator : ICommandValidator
    {
        public string Name { get { return "OnlyValidIfUninstallValidator"; } }

        public bool Validate(ICommandEntity commandEntity, params object[] objects)
        {

            // A wrong argument count is a caller error and throws ArgumentException, which is a
            // different failure from a validation failure.
            if (objects.Length != 5)
            {
                throw new System.ArgumentException("Invalid number of parameters");
            }

            var current = (bool)objects[3];

            // When the index-3 flag is false, the command passes without the launch action being
            // checked.
            if (!current)
            {
                return true;
            }

            var requestedAction = (LaunchAction) objects[1];

            if (requestedAction != LaunchAction.Uninstall)
            {
                throw new CommandValidationFailedException(Name, commandEntity, string.Format("Command {0} only supports to be used when started during uninstall", commandEntity.CommandText[0]));
            }
            return true;
        }
    }
}
