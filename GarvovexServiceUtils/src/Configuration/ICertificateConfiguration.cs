namespace Garvovex.ServiceUtils.Configuration
{
    /// <summary>
    /// Where a certificate is read from: a PKCS#12 file with its Password, or a certificate file
    /// alone (a root to trust).
    /// </summary>
    public interface ICertificateConfiguration
    {
        string Path { get; set; }

        string Password { get; set; }
    }
}
