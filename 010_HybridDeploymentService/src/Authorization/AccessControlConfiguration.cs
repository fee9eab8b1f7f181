namespace HybridDeploymentService.Authorization
{
    /// <summary>
    /// Switch read from configuration that selects rules-engine authorization or allow-all.
    /// </summary>
    public class AccessControlConfiguration : IAccessControlConfiguration
    {
        public bool Enable { get; set; }
    }
}
