namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    public static class CertificateExtensions
    {
        /// <summary>
        /// The key that encrypts secrets: the certificate's RSA key pair, with the private key
        /// given as PEM. Throws when the private key does not belong to the certificate.
        /// </summary>
        public static CryptoKey GetSecretsKey(this X509Certificate2 certificate, string privateKeyPem)
        {
            var rsa = RSA.Create();
            rsa.ImportFromPem(privateKeyPem);
            using (certificate.CopyWithPrivateKey(rsa))
            {
                return new CryptoKey(rsa);
            }
        }
    }
}
