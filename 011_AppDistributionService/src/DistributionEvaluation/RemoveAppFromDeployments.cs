using System;
using System.Collections.Generic;
using System.Linq;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// The deployments the rules do not let the app go to: it is removed from them.
    /// </summary>
    public class RemoveAppFromDeployments
    {
        public RemoveAppFromDeployments(IEnumerable<dynamic> deployments, DistributionRulesEvaluationResponses responses, Guid appId)
        {
            Deployments = deployments.Where(d => !DistributeAppToDeployments.Allowed(responses, appId, (string)d.id)).Cast<object>().ToList();
        }

        public List<object> Deployments { get; }
    }
}
