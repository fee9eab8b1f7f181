using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Extensions;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;
using System.Linq;
using System.Security.Cryptography;
using Garvovex.Burn.Common.Sense.Helpers;

namespace Garvovex.QustomActions64
{
    /// <summary>
    /// Custom actions that write configuration and credential files under the common application
    /// data folder.
    /// </summary>
    public class IOCustomActions
    {
        [CustomAction]
        public static ActionResult CreateHostCfg(global::Microsoft.Deployment.WindowsInstaller.Session session)
        {           
            var msiHelper = new MsiHelper(session);
            try
            {
                var hostName = msiHelper.GetProperty("HOSTNAME");
           
                // There are situations with patch installs that the property HOSTNAME can be empty.
                // It should be safe to return success in such situations, since it normally means that the file already exists.
                if (string.IsNullOrEmpty(hostName))
                {
                    msiHelper.WriteLogEntry("HostName is empty. No host.cfg is to be created. This should only happen when the file already exists.");
                }
                else
                {
                    // The file holds the Base64 form of the host name, not the raw text.
                    var base64HostName = hostName.Base64Encode();
                    IFileSystemManager fileSystemManager = new FileSystemManager();
                    var commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                    var multicastConfigurationDirectory = fileSystemManager.Combine(commonAppData,
                        "Garvovex\\Sense");

                    var hostCfgFilePath = fileSystemManager.Combine(multicastConfigurationDirectory, "Host.cfg");

                    // In most cases the custom action only runs once.
                    // There are situations when the patch
                    // are installed and the custom action is being executed a second time.
                    // The next statement ensures that there is no clash from
                    // a second execution on an already created file.
                    fileSystemManager.DeleteFileIfExist(hostCfgFilePath);

                    // ensure that necessary folder exist, otherwise we may get a
                    // Could not find file
                    // error
                    fileSystemManager.CreateDirectory(multicastConfigurationDirectory);

                    fileSystemManager.SaveTextInFile(hostCfgFilePath, base64HostName);
                }
                // An empty HOSTNAME also reaches this line and counts as success.
                return ActionResult.Success;
            }
            catch (Exception exc)
            {
                msiHelper.WriteLogEntry(exc.ToString());
                msiHelper.WriteLogEntry("Exception in CreateHostCfg: " + exc.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Writes the service user and its encoded password as a machine-encrypted file under the
        /// common application data folder.
        /// </summary>
        [CustomAction]
        public static ActionResult WriteMonitorConnection(global::Microsoft.Deployment.WindowsInstaller.Session session)
        {
            var msiHelper = new MsiHelper(session);

            var serviceUser = msiHelper.GetProperty("SERVICEUSER");
            // The password is fetched as a hidden property so its value never appears in the
            // installer log.
            var userPasswordBase64 = msiHelper.GetProperty("ENCODEDUSERPASSWORD", true);
            var userPassword = Base64Helper.DecodeString(userPasswordBase64);
            // The password is encoded, prefixed with "Password=", and then the whole string is
            // encoded again. RestConnectorUtility.Encode maps "%" to "%%" and "=" to "%2", so
            // encoding twice keeps separators inside the value from being read as structure.
            var passwordString = "Password=" + RestConnectorUtility.Encode(userPassword);
            // The result is wrapped as '%' + encoded + "%1"; "%1" is the encoded form of the ';'
            // separator.
            passwordString = '%' + RestConnectorUtility.Encode(passwordString) + "%1";

            var filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                           FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + FileConstants.SERVICE_USER_CREDENTIAL_FILE;

            byte[] encodedText;
            try
            {
                // The layout is the user name, a newline, then the encoded password line; anything
                // that reads the file must split on that newline.
                string plaintext = serviceUser + "\n" + passwordString;
                encodedText = EncryptString(plaintext);
            }
            catch (Exception)
            {
                msiHelper.WriteLogEntry("Error in WriteMonitorConnection. Encryption failed.");
                return ActionResult.Failure;
            }

            // Encryption and the write are in separate try blocks so the log says which step
            // failed.
            try
            {              
                File.WriteAllBytes(filePath, encodedText);
            }
            catch (Exception)
            {
                msiHelper.WriteLogEntry("Error in WriteMonitorConnection. Could not create file");
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        private static byte[] EncryptString(string text)
        {
            // LocalMachine scope means any process on this machine can decrypt the bytes, not only
            // the account that wrote them. Keep this scope if the service runs under a different
            // account than the installer.
            return ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(text), null, DataProtectionScope.LocalMachine);
        }
    }

}
