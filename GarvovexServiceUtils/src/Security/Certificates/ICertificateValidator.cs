namespace Garvovex.ServiceUtils.Security.Certificates
{
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Decides whether a server's TLS certificate is trusted.
    /// </summary>
    public interface ICertificateValidator
    {
        bool Validate(X509Certificate2 certificate, X509Chain chain, SslPolicyErrors errors);
    }
}
