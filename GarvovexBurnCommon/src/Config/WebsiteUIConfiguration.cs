namespace Garvovex.Burn.Common.Config
{
    public class WebsiteUIConfiguration : BaseViewConfiguration
    {
    }
}
