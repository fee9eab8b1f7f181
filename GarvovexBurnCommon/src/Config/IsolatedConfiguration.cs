namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// Choices kept in isolated storage between installer runs.
    /// </summary>
    public class IsolatedConfiguration
    {
        public bool CreateDesktopShortcuts { get; set; }
        public bool IsCentralRepository { get; set; }
        public bool StartServicesWhenInstallationHasCompleted { get; set; }
    }
}
