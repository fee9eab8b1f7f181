namespace Garvovex.Burn.Common.Config
{
    public class UninstallUIConfiguration : BaseViewConfiguration
    {
    }
}
