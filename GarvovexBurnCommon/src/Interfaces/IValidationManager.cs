using System.Security;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Checks what a user entered; each method returns an error message, or an empty string when the value is valid.
    /// </summary>
    public interface IValidationManager
    {
        string ValidateUser(string userWithDomain, SecureString password);
        string ValidatePath(string path);
        string ValidateNetworkPath(string path);
        string ValidateSharedFoldersPath(string userWithDomain, string password, string sharedRootFolder, string staticContentRoot, string archivedLogsRoot, string appsRoot);
        string ValidatePort(string port);
        string ValidateListenAddresses(string listenAddresses);
        string ValidateIpRange(string ipRange);
        string ValidateMaxConnections(string maxConnections);
        string ValidateDatabasePasswordIllegalCharacters(string charactersToExclude, SecureString password);
        string ValidateDatabaseSuperuserPassword(SecureString password, string postgresBinariesDir, string postgresDatabaseDir);
    }
}
