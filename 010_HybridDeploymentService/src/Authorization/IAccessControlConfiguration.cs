namespace HybridDeploymentService.Authorization
{
    /// <summary>
    /// Configuration flag deciding whether access control is enforced.
    /// </summary>
    public interface IAccessControlConfiguration
    {
        bool Enable { get; set; }
    }
}
