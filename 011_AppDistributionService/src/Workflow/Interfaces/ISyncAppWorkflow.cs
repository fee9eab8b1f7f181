namespace AppDistributionService.Workflow.Interfaces
{
    /// <summary>
    /// Brings an app to a deployment: into its engine and into the app's collections there.
    /// </summary>
    public interface ISyncAppWorkflow : IWorkflow
    {
    }
}
