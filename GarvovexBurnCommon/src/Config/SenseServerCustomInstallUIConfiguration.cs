namespace Garvovex.Burn.Common.Config
{
    public class SenseServerCustomInstallUIConfiguration : BaseViewConfiguration
    {
    }
}
