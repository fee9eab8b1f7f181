namespace Garvovex.Burn.Common.Config
{
    public class WelcomeUIConfiguration : BaseViewConfiguration
    {
    }
}
