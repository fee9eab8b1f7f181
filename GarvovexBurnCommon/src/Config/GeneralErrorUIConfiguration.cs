namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The pages shown when the installer fails.
    /// </summary>
    public class GeneralErrorUIConfiguration : BaseViewConfiguration
    {
        public InstallFailureUIConfiguration InstallFailureUiConfiguration { get; set; } = new InstallFailureUIConfiguration();
    }
}
