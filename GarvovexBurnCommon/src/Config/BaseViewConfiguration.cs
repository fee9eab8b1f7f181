namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// Base of the wizard views' configurations.
    /// </summary>
    public class BaseViewConfiguration : IViewConfiguration
    {
        public ButtonConfiguration ButtonConfiguration { get; set; }
    }
}
