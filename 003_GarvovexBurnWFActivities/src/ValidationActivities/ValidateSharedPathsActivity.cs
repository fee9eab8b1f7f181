/*
 * Validates the shared storage folder settings and collects the results in a new
 * StoragePathsValidationConfiguration set on ValidationConfig. The root folder is always checked
 * as a network path. The static content, archived logs and apps folders are checked only when
 * their checkbox flag is set; otherwise their message is an empty string. A final check passes the
 * user name, the password and all four folder paths together to ValidateSharedFoldersPath.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
    public class ValidateSharedPathsActivity : CodeActivity
    {
        public InArgument<SharedPersistenceStorageUIConfiguration> StorageConfig { get; set; }
        public OutArgument<StoragePathsValidationConfiguration> ValidationConfig { get; set; }

        public InArgument<string> Username { get; set; }
        public InArgument<SecureString> Password { get; set; }



        protected override void Execute(CodeActivityContext context)
        {
            var validationManager = context.GetExtension<IValidationManager>();

            var storageConfig = StorageConfig.Get(context);

            var validationConfiguration = new StoragePathsValidationConfiguration();
            // These four locals feed only the combined shared-folder check below; the
            // single-folder checks read the config directly.
            var pathNameRoot = storageConfig.RootFolder;
            var pathNameLogs = storageConfig.ArchivedLogsRootFolder;
            var pathNameStatic = storageConfig.StaticContentRootFolder;
            var pathNameApp = storageConfig.AppsRootFolder;

            validationConfiguration.RootFolderValidationMessage = ValidatePath(storageConfig.RootFolder, validationManager);

            // An unchecked folder gets an empty message and the validator is not called for it.
            validationConfiguration.StaticContentFolderValidationMessage = storageConfig.StaticContentFolderChecked
                ? ValidatePath(storageConfig.StaticContentRootFolder, validationManager)
                : string.Empty;

            validationConfiguration.ArchivedLogsFolderValidationMessage = storageConfig.ArchivedLogsFolderChecked
                ? ValidatePath(storageConfig.ArchivedLogsRootFolder, validationManager)
                : string.Empty;


            validationConfiguration.AppsFolderValidationMessage = storageConfig.AppsFolderChecked
                ? ValidatePath(storageConfig.AppsRootFolder, validationManager)
                : string.Empty;

            // The combined check runs regardless of the checkbox flags, so the paths of unchecked
            // folders are still passed to it.
            var username = Username.Get(context);
            var password = Password.Get(context);
            // The SecureString is passed on as whatever string
            // SecureStringHelper.ConvertSecureStringToString returns.
            var convertedPassword = SecureStringHelper.ConvertSecureStringToString(password);

            validationConfiguration.SharedFolderValidationMessage = ValidateSharedFolderPath(username, convertedPassword, pathNameRoot, pathNameStatic, pathNameLogs, pathNameApp, validationManager);

            ValidationConfig.Set(context, validationConfiguration);
        }

        /// <summary>
        /// Thin wrapper over ValidateNetworkPath.
        /// </summary>
        private string ValidatePath(string path, IValidationManager validationManager)
        {
            return validationManager.ValidateNetworkPath(path);
        }

        /// <summary>
        /// Forwards all arguments unchanged to the validation manager; the first parameter receives
        /// the value of Username.
        /// </summary>
        private string ValidateSharedFolderPath(string userWithDomain, string userPassword, string sharedRootFolder, 
            string staticContentRoot, string archivedLogsRoot, string appsRoot, IValidationManager validationManager)
        {
            return validationManager.ValidateSharedFoldersPath(userWithDomain, userPassword, sharedRootFolder, 
                staticContentRoot, archivedLogsRoot, appsRoot);
        }

    }
}
