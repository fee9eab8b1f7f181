namespace Garvovex.Burn.Common.Config
{
    public class LicenseAgreementUIConfiguration : BaseViewConfiguration
    {
    }
}
