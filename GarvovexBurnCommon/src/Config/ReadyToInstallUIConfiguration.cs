namespace Garvovex.Burn.Common.Config
{
    public class ReadyToInstallUIConfiguration : BaseViewConfiguration
    {
    }
}
