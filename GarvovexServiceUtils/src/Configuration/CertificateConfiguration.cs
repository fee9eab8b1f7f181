namespace Garvovex.ServiceUtils.Configuration
{
    /// <inheritdoc />
    public class CertificateConfiguration : ICertificateConfiguration
    {
        public string Path { get; set; }

        public string Password { get; set; }
    }
}
