namespace Garvovex.Burn.Common.Config
{
    public class PatchUIConfiguration : BaseViewConfiguration
    {
    }
}
