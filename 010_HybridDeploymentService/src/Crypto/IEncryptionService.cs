namespace HybridDeploymentService.Crypto
{
    /// <summary>
    /// Encrypt and Decrypt must use the same enabled setting, or stored secrets cannot be read
    /// back.
    /// </summary>
    public interface IEncryptionService
    {
        /// <summary>
        /// Encrypt secret if encryption is enabled.
        /// </summary>
        /// <param name="secret"></param>
        /// <returns>Return encrypted secret</returns>
        string Encrypt(string secret);

        /// <summary>
        /// Decrypt secret if encryption is enabled.
        /// </summary>
        /// <param name="secret"></param>
        /// <returns>Return decrypted secret</returns>
        string Decrypt(string secret);
    }
}
