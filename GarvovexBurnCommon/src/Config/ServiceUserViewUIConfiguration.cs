namespace Garvovex.Burn.Common.Config
{
    public class ServiceUserViewUIConfiguration : BaseViewConfiguration
    {
    }
}
