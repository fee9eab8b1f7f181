namespace Garvovex.Burn.Common.Config
{
    public class ServerSetupQuickUpgradeUIConfiguration : BaseViewConfiguration
    {
    }
}
