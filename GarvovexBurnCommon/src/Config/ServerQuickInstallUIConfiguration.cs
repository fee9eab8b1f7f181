namespace Garvovex.Burn.Common.Config
{
    public class ServerQuickInstallUIConfiguration : BaseViewConfiguration
    {
    }
}
