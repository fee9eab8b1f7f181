namespace Garvovex.ServiceUtils.Security.Certificates
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Hands out one certificate, such as a client certificate or a pinned root.
    /// </summary>
    public interface ICertificateProvider
    {
        X509Certificate2 GetCertificate();
    }
}
