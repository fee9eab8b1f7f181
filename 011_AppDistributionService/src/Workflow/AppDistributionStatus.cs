using System;

namespace AppDistributionService.Workflow
{
    /// <summary>
    /// One run's status: Initialized, Running or Failed (with the reason).
    /// </summary>
    public class AppDistributionStatus
    {
        public Guid Id { get; set; }

        public Guid AppId { get; set; }

        public Guid DeploymentId { get; set; }

        public string AppName { get; set; }

        public string DeploymentName { get; set; }

        public string State { get; set; }

        public string Message { get; set; }

        public DateTime ModifiedDate { get; set; }
    }
}
