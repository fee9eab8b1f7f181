namespace Garvovex.ServiceUtils.Security.Certificates
{
    using System;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Provides the certificate that the given function loads.
    /// </summary>
    public class CertificateProvider : ICertificateProvider
    {
        private readonly Func<X509Certificate2> _load;

        public CertificateProvider(Func<X509Certificate2> load)
        {
            _load = load;
        }

        public X509Certificate2 GetCertificate()
        {
            return _load();
        }
    }
}
