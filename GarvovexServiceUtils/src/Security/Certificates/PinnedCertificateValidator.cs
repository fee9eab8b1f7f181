namespace Garvovex.ServiceUtils.Security.Certificates
{
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Trusts a server certificate only when it chains up to the pinned root certificate.
    /// </summary>
    public class PinnedCertificateValidator : ICertificateValidator
    {
        private readonly ICertificateProvider _rootCertificateProvider;

        public PinnedCertificateValidator(ICertificateProvider rootCertificateProvider)
        {
            _rootCertificateProvider = rootCertificateProvider;
        }

        public bool Validate(X509Certificate2 certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (certificate == null)
            {
                return false;
            }

            using (var pinnedChain = new X509Chain())
            {
                pinnedChain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
                pinnedChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                pinnedChain.ChainPolicy.CustomTrustStore.Add(_rootCertificateProvider.GetCertificate());
                return pinnedChain.Build(certificate);
            }
        }
    }
}
