namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Detects how a local database authenticates.
    /// </summary>
    public interface IEncryptionDetector
    {
        bool EncryptionIsMd5(string postgresDataDir);
        bool EncryptionIsTrust(string postgresDataDir);
    }
}
