namespace Garvovex.Burn.Common.Config
{
    public class InvalidCertificateUIConfiguration : BaseViewConfiguration
    {
    }
}
