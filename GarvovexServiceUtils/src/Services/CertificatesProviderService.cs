namespace Garvovex.ServiceUtils.Services
{
    using System.Collections.Concurrent;
    using System.Security.Cryptography.X509Certificates;
    using Garvovex.ServiceUtils.Configuration;
    using Garvovex.ServiceUtils.Security.Certificates;

    /// <summary>
    /// Loads the configured certificates, each file once.
    /// </summary>
    public class CertificatesProviderService
    {
        private readonly ConcurrentDictionary<string, X509Certificate2> _certificates = new ConcurrentDictionary<string, X509Certificate2>();

        /// <summary>
        /// Null when no certificate is configured.
        /// </summary>
        public ICertificateProvider GetProvider(ICertificateConfiguration configuration)
        {
            if (string.IsNullOrEmpty(configuration?.Path))
            {
                return null;
            }

            return new CertificateProvider(() => _certificates.GetOrAdd(configuration.Path, path => Load(configuration)));
        }

        private static X509Certificate2 Load(ICertificateConfiguration configuration)
        {
            // A password marks a PKCS#12 (PFX) file; otherwise the file holds a certificate alone.
            return configuration.Password == null
                ? X509CertificateLoader.LoadCertificateFromFile(configuration.Path)
                : X509CertificateLoader.LoadPkcs12FromFile(configuration.Path, configuration.Password);
        }
    }
}
