namespace Garvovex.QustomActions64
{
    using Microsoft.Deployment.WindowsInstaller;
    using Garvovex.Burn.Common.Sense.Helpers;
    using Garvovex.Burn.Common.Validators;

    /// <summary>
    /// Custom actions for validating folders.
    /// </summary>
    public class FolderValidation
    {
        /// <summary>
        /// Runs FolderValidator over the four shared roots as SERVICEUSER. Any non-empty error
        /// message means Failure.
        /// </summary>
        [CustomAction]
        public static ActionResult ValidateSharedFolders(Session s)
        {
            var msiHelper    = new MsiHelper(s);
            var logger       = new MsiLogger(msiHelper);
            var userName     = msiHelper.GetProperty("SERVICEUSER");
            // The second argument marks the property as hidden; the value is base64 and is decoded
            // on the next line.
            var encodedPassword = msiHelper.GetProperty("ENCODEDUSERPASSWORD", true); // Password must be base64 encoded to avoid MSI strings with "[" corrupted
            var password     = Base64Helper.DecodeString(encodedPassword);
            var sharedRoot   = msiHelper.GetProperty("SHAREDROOTFOLDER");
            var staticRoot   = msiHelper.GetProperty("STATICCONTENTROOT");
            var archiveRoot  = msiHelper.GetProperty("ARCHIVEDLOGSROOT");
            var appsRoot     = msiHelper.GetProperty("APPSROOT");

            var folderValidator = new FolderValidator();
            var errorMessage    = folderValidator.ValidateSharedFolders(userName, password, sharedRoot, staticRoot, archiveRoot, appsRoot, logger);

            if (string.IsNullOrEmpty(errorMessage))
            {
                return ActionResult.Success;
            }

            //Do not lose the error message from the underlying exception, it can give the clues to the underlying problem.
            logger.AppendToLog(errorMessage);
            return ActionResult.Failure;
        }
    }
}
