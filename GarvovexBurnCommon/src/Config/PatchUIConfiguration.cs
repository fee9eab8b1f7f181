namespace Garvovex.Burn.Common.Config
{
    public class PatchUIConfiguration : BaseViewConfiguration
    {
        public WelcomeUIConfiguration WelcomeUiConfiguration { get; set; }
    }
}
