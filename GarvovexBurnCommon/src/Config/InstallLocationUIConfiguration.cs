namespace Garvovex.Burn.Common.Config
{
    public class InstallLocationUIConfiguration : BaseViewConfiguration
    {
    }
}
