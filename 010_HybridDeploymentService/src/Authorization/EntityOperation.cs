namespace HybridDeploymentService.Authorization
{
    /// <summary>
    /// Operations checked by IsAuthorized; each maps to the matching security action.
    /// </summary>
    public enum EntityOperation
    {
        Create = 0,
        Update = 1,
        Delete = 2
    }
}
