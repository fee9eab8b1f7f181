namespace Garvovex.Burn.Common.Config
{
    public class UpdateConfiguration : BaseViewConfiguration
    {
    }
}
