namespace Garvovex.ServiceUtils.Configuration
{
    /// <summary>
    /// Where a certificate is read from: a PEM certificate with its PEM key file (KeyPath), a
    /// PKCS#12 file with its Password, or a certificate file alone (a root to trust).
    /// </summary>
    public interface ICertificateConfiguration
    {
        string Path { get; set; }

        string KeyPath { get; set; }

        string Password { get; set; }
    }
}
