/*
 * Grants one security identifier Modify rights on a single file by reading the file's access
 * control list, adding an allow rule and writing the list back. SetFilePermissions is the entry
 * point: it takes the SID in SDDL string form, logs each step and the current Windows identity,
 * and logs rather than throws on any failure.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.QustomActions64
{
    public class FilePermissionManager : IFilePermissionManager
    {
        private static void AddModifyPermissionsToUser(string fileName, string sddlForm)
        {
            var sid = new SecurityIdentifier(sddlForm);
            AddModifyPermissionsToUser(fileName, sid);
        }

        private static void AddModifyPermissionsToUser(string fileName, SecurityIdentifier sid)
        {
            // With no inheritance or propagation flags the rule covers the file itself only.
            var accessRule = new FileSystemAccessRule(sid, FileSystemRights.Modify, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
            var fSecurity = File.GetAccessControl(fileName);
            fSecurity.AddAccessRule(accessRule);

            // The rule takes effect only once the modified list is written back here.
            File.SetAccessControl(fileName, fSecurity);
        }

        public void SetFilePermissions(ILogger logger, string serializationFilePath, string userSid)
        {
            try
            {
                logger.AppendToLog("Setting permissions for item {0}", serializationFilePath);
                AddModifyPermissionsToUser(serializationFilePath, userSid);
                logger.AppendToLog("File permissions successfully applied");

                var currentWindowsIdentity = WindowsIdentity.GetCurrent() ;

                if (currentWindowsIdentity != null)
                    logger.AppendToLog("Current user: {0}", currentWindowsIdentity.Name);
            }
            catch (System.Exception e)
            {
                logger.AppendToLog("Failed to set permissions for the current user. Exception: {0}", e);
            }
        }
    }
}
