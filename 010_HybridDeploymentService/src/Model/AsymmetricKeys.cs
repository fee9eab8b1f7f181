using System.ComponentModel.DataAnnotations;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// Represents an asymmetric key pair loaded from configuration.
    /// </summary>
    public class AsymmetricKeys
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsymmetricKeys"/> class.
        /// </summary>
        /// <param name="publicKey">The public key in PEM format.</param>
        /// <param name="privateKey">The private key in PEM format.</param>
        public AsymmetricKeys(string publicKey, string privateKey)
        {
            PublicKey = publicKey;
            PrivateKey = privateKey;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AsymmetricKeys"/> class.
        /// </summary>
        public AsymmetricKeys()
        {
            // Starts with empty strings rather than null, so the keys can be read without a null
            // check.
            PublicKey = string.Empty;
            PrivateKey = string.Empty;
        }

        /// <summary>
        /// Gets or sets a value that represents the PEM base 64 encoded public key.
        /// </summary>
        public string PublicKey { get; set; }

        /// <summary>
        /// Gets or sets a value that represents the PEM base 64 encoded private key.
        /// </summary>
        public string PrivateKey { get; set; }
    }
    
    
    /// <summary>
    /// Persisted key pair. Both encrypted values carry Required, so model validation rejects a
    /// record that is missing either one.
    /// </summary>
    public class AsymmetricKeysEncrypt : PersistentModel
    {
        [Required]
        public string PublicKeyEncrypt { get; set; }

        [Required]
        public string PrivateKeyEncrypt { get; set; }
    }
}
