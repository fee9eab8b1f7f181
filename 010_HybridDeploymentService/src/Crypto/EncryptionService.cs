/*
 * Encrypts and decrypts secret strings with a key built from a configured X.509 certificate and
 * private key, Base64-encoding the ciphertext. When the configuration is null or disabled, no key
 * is built. In that case, unless an earlier enabled call already cached one, both directions
 * return their input unchanged. When enabled, the key is rebuilt on every call. Each setting is
 * read as a file path if such a file exists, and otherwise as inline content.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.Security.Cryptography;

namespace HybridDeploymentService.Crypto
{
    public class EncryptionService : IEncryptionService
    {
        private readonly IEncryptionConfiguration _encryptionConfiguration;
        private readonly ILogger _logger;
        /// <summary>
        /// Holds the last key built, and this is what disabled calls return. It stays null until an
        /// enabled call succeeds.
        /// </summary>
        private CryptoKey _secretsKey;

        public EncryptionService(IEncryptionConfiguration encryptionConfiguration)
        {
            _encryptionConfiguration = encryptionConfiguration;
            _logger = LoggingProvider.CreateLogger<EncryptionService>();
        }

        public string Encrypt(string secret)
        {
            var secretsKey = GetSecretsKey();
            if (secretsKey == null)
            {
                // With no key, the plaintext is returned as is and is not encoded.
                return secret;
            }

            var encryptedSecretBytes = _secretsKey.Encrypt(secret);
            return Convert.ToBase64String(encryptedSecretBytes);
        }

        public string Decrypt(string secret)
        {
            var secretsKey = GetSecretsKey();
            if (secretsKey == null)
            {
                return secret;
            }

            try
            {
                // The input must be Base64. Only SecurityException is turned into an empty result,
                // so other failures, such as FormatException from Convert, reach the caller.
                secret = _secretsKey.Decrypt(Convert.FromBase64String(secret));
            }
            catch (SecurityException sex)
            {
                // A decryption failure yields an empty string, which callers cannot tell apart
                // from an empty secret.
                secret = string.Empty;
                _logger.LogError("Failed to decrypt secrets", sex);
            }
            
            return secret;
        }

        private CryptoKey GetSecretsKey()
        {
            if (_encryptionConfiguration == null || !_encryptionConfiguration.Enable)
            {
                return _secretsKey;
            }
            try
            {
                var certBytes = GetCertificate();
                var privateKey = GetPrivateKey();
                // Each enabled call replaces the cached key. Any failure while reading or parsing
                // is rethrown as an ArgumentException that wraps the cause.
                _secretsKey = new X509Certificate2(certBytes).GetSecretsKey(privateKey);
            }
            catch (Exception e)
            {
                _logger.LogError("Failed to create encryption key, please check configuration.", e);
                throw new ArgumentException("Failed to create encryption key, please check configuration.",e);
            }

            return _secretsKey;
        }

        private string GetPrivateKey()
        {
            if (string.IsNullOrWhiteSpace(_encryptionConfiguration.Key))
            {
                throw new ArgumentNullException(nameof(_encryptionConfiguration.Key), "Private key is missing.");
            }

            // A value naming an existing file is read as text; any other value is taken as the key
            // content itself.
            return File.Exists(_encryptionConfiguration.Key) ? File.ReadAllText(_encryptionConfiguration.Key) : _encryptionConfiguration.Key;
        }

        private byte[] GetCertificate()
        {
            if (string.IsNullOrWhiteSpace(_encryptionConfiguration.Certificate))
            {
                throw new ArgumentNullException(nameof(_encryptionConfiguration.Certificate), "Certificate is missing.");
            }

            // A value naming an existing file yields that file's raw bytes; any other value yields
            // the ASCII bytes of the string itself.
            return File.Exists(_encryptionConfiguration.Certificate) ? File.ReadAllBytes(_encryptionConfiguration.Certificate) : Encoding.ASCII.GetBytes(_encryptionConfiguration.Certificate);
        }
    }
}
