/*
 * Collects connection check results in order and reports the overall outcome from the most
 * recently added one.
 */
using System.Collections.Generic;
using System.Linq;

namespace HybridDeploymentService.Deployments
{
    public class DeploymentConnectionCheckResultCollection
    {
        public DeploymentConnectionCheckResultCollection()
        {
            DeploymentConnectionCheckResults = new List<DeploymentConnectionCheckResult>();
        }

        public List<DeploymentConnectionCheckResult> DeploymentConnectionCheckResults { get; }

        /// <summary>
        /// Only the last result decides success; a null last entry counts as failure.
        /// </summary>
        public bool IsSuccessful => DeploymentConnectionCheckResults.Last()?.IsSuccessful ?? false;

        public string UnsuccessfulMessage => DeploymentConnectionCheckResults.Last()?.Message;
    }
}
