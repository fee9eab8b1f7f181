namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Reads the listener and client authentication settings of a local database.
    /// </summary>
    public interface IDatabaseConfigHelper
    {
        bool DatabaseListensOn(string postgresDataDir, string hostName);
        bool DatabaseAcceptsConnectionsFrom(string postgresDataDir, string address);
        bool DatabaseEncryptionMethod(string pgHbaConfFilePath, string encryptionMethod);
    }
}
