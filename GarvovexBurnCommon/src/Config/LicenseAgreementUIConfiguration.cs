namespace Garvovex.Burn.Common.Config
{
    public class LicenseAgreementUIConfiguration : BaseViewConfiguration
    {
        public string LicenseAgreementPath { get; set; }
    }
}
