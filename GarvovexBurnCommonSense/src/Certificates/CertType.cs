namespace Garvovex.Sense.Communication.Security.Certificates
{
    /// <summary>The kinds of certificate the product installs.</summary>
    public enum CertType
    {
        Client,
        Server,
        Root
    }
}
