namespace Garvovex.Burn.Common.Config
{
    public class ServerMaintenanceUIConfiguration : BaseViewConfiguration
    {
    }
}
