namespace Garvovex.Burn.Common.Config
{
    public class ServiceUserViewExistingInstallationUIConfiguration : BaseViewConfiguration
    {
    }
}
