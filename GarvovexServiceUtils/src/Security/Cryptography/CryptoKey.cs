namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// RSA key that encrypts text of any length: a fresh AES key encrypts the text and the RSA key
    /// (OAEP SHA-256) encrypts the AES key. Output: encrypted AES key, IV, AES-CBC cipher text.
    /// </summary>
    public class CryptoKey : ICryptoKey
    {
        private readonly RSA _rsa;

        public CryptoKey(RSA rsa)
        {
            _rsa = rsa ?? throw new ArgumentNullException(nameof(rsa));
        }

        public byte[] Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                var wrappedKey = _rsa.Encrypt(aes.Key, RSAEncryptionPadding.OaepSHA256);
                var body = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV);
                var result = new byte[wrappedKey.Length + aes.IV.Length + body.Length];
                wrappedKey.CopyTo(result, 0);
                aes.IV.CopyTo(result, wrappedKey.Length);
                body.CopyTo(result, wrappedKey.Length + aes.IV.Length);
                return result;
            }
        }

        /// <summary>
        /// Throws <see cref="SecurityException"/> when the data was not encrypted with this key.
        /// </summary>
        public string Decrypt(byte[] cipherText)
        {
            try
            {
                var keyLength = _rsa.KeySize / 8;
                using (var aes = Aes.Create())
                {
                    aes.Key = _rsa.Decrypt(cipherText.AsSpan(0, keyLength).ToArray(), RSAEncryptionPadding.OaepSHA256);
                    var iv = cipherText.AsSpan(keyLength, aes.BlockSize / 8);
                    var body = cipherText.AsSpan(keyLength + iv.Length);
                    return Encoding.UTF8.GetString(aes.DecryptCbc(body, iv));
                }
            }
            catch (Exception e) when (e is CryptographicException || e is ArgumentException)
            {
                throw new SecurityException("The data could not be decrypted with this key.", e);
            }
        }
    }
}
