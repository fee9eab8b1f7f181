using System;
using System.Threading.Tasks;

namespace AppDistributionService.Workflow.Interfaces
{
    /// <summary>
    /// Records how the distribution of an app to a deployment goes.
    /// </summary>
    public interface IAppDistributionStatusManager
    {
        /// <summary>
        /// Opens the status entry of a run; returns its id.
        /// </summary>
        Task<Guid> Initialize(Guid appId, Guid deploymentId, string appName, string deploymentName);

        Task Start(Guid statusId);

        /// <summary>
        /// Removes the entries of the app in the deployment: the distribution is done.
        /// </summary>
        Task Purge(Guid appId, Guid deploymentId);

        Task Fail(Guid statusId, Guid deploymentId, string message);
    }
}
