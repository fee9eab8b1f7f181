namespace Garvovex.Burn.Common.Config
{
    public class RimNodeTypeUIConfiguration : BaseViewConfiguration
    {
    }
}
