namespace Garvovex.Burn.Common.Config
{
    public class ClusterUIConfiguration : BaseViewConfiguration
    {
    }
}
