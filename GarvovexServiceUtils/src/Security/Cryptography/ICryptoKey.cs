namespace Garvovex.ServiceUtils.Security.Cryptography
{
    /// <summary>
    /// Encrypts text to bytes and back with one key.
    /// </summary>
    public interface ICryptoKey
    {
        byte[] Encrypt(string plainText);

        string Decrypt(byte[] cipherText);
    }
}
