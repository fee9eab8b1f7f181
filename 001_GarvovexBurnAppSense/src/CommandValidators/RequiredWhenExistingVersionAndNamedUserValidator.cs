/*
 * Makes a command mandatory when a product version is already installed and a repository service
 * user is set. Validate takes exactly five arguments: the boolean at index 3 and the
 * SenseBootstrapperApp at index 4.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.CommandLine;

namespace Garvovex.Burn.App.Sense.CommandValidators
{
    public class RequiredWhenExistingVersionAndNamedUserValidator : ICommandValidator
    {
        public string Name { get { return "ServerRequiredIfExistingVersionAndCustomUserValidator"; } }

        public bool Validate(ICommandEntity commandEntity, params object[] objects)
        {
            if (objects.Length != 5)
            {
                throw new System.ArgumentException("Invalid number of parameters");
            }

            var current = (bool)objects[3];

            // The `as` cast makes a missing or wrongly typed app at index 4 throw
            // ArgumentException rather than InvalidCastException.
            var sense = objects[4] as SenseBootstrapperApp;
            if (sense == null)
            {
                throw new System.ArgumentException("We should have a bundle on index 4");
            }            

            // All three conditions must hold to fail. An empty InstalledVersion or user, or a true
            // flag, always passes.
            if (!string.IsNullOrEmpty(sense.ProductConfiguration.InstalledVersion) && !string.IsNullOrEmpty(sense.RepositoryServiceUser) && !current)
            {
                throw new CommandValidationFailedException(Name, commandEntity, string.Format("Command {0} is required", commandEntity.CommandText[0]));
            }
            return true;
        }
    }
}
