using System;

namespace AppDistributionService.Workflow.Interfaces
{
    /// <summary>
    /// What a workflow run is about: one app and one deployment, and the status entry of the run.
    /// </summary>
    public interface IWorkflowContext
    {
        Guid DeploymentId { get; set; }

        Guid AppId { get; set; }

        string AppName { get; set; }

        string DeploymentName { get; set; }

        string OperationDescription { get; set; }

        Guid StatusId { get; set; }
    }
}
