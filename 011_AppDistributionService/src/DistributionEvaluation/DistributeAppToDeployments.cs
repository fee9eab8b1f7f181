using System;
using System.Collections.Generic;
using System.Linq;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// The deployments the rules let the app go to.
    /// </summary>
    public class DistributeAppToDeployments
    {
        public DistributeAppToDeployments(IEnumerable<dynamic> deployments, DistributionRulesEvaluationResponses responses, Guid appId)
        {
            Deployments = deployments.Where(d => Allowed(responses, appId, (string)d.id)).Cast<object>().ToList();
        }

        public List<object> Deployments { get; }

        internal static bool Allowed(DistributionRulesEvaluationResponses responses, Guid appId, string deploymentId)
        {
            return responses.Any(r => r.Distribute
                && string.Equals(r.DeploymentId, deploymentId, StringComparison.OrdinalIgnoreCase)
                && Guid.TryParse(r.AppId, out var id) && id == appId);
        }
    }
}
