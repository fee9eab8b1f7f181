namespace Garvovex.Burn.Common.Config
{
    public class RepairUIConfiguration : BaseViewConfiguration
    {
    }
}
