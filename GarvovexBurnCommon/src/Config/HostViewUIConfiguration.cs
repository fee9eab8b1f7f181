namespace Garvovex.Burn.Common.Config
{
    public class HostViewUIConfiguration : BaseViewConfiguration
    {
    }
}
