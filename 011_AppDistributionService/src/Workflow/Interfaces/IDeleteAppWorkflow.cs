namespace AppDistributionService.Workflow.Interfaces
{
    /// <summary>
    /// Removes an app from a deployment: from its collections, then from its engine.
    /// </summary>
    public interface IDeleteAppWorkflow : IWorkflow
    {
    }
}
