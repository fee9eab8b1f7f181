namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// Settings of a server setup that every launch action shares.
    /// </summary>
    public class RunSetupCommonServerConfiguration
    {
        public bool InstallDashboardBundle { get; set; }
        public bool InstallVisualizationBundle { get; set; }
        public string InstallerId { get; set; }
        public string InstallDestination { get; set; }
        public bool IsCentral { get; set; }
        public bool CreateDesktopShortcut { get; set; }
        public bool SkipStartServices { get; set; }
        public bool CollectData { get; set; }
        public bool UseUsername { get; set; }
    }
}
