namespace Garvovex.Burn.Common.Config
{
    public class UninstallPatchUiConfiguration : BaseViewConfiguration
    {
    }
}
