/*
 * Declares how a serialized results file gets permissions for a user identified by SID.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.QustomActions64
{
    public interface IFilePermissionManager
    {
        void SetFilePermissions(ILogger logger, string serializationFilePath, string userSid);
    }
}
