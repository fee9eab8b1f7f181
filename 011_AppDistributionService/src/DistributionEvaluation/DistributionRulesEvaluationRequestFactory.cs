using System.Collections.Generic;
using System.Linq;

namespace AppDistributionService.DistributionEvaluation
{
    public static class DistributionRulesEvaluationRequestFactory
    {
        public static DistributionRulesEvaluationRequest Create(IEnumerable<dynamic> deployments, string appId)
        {
            return new DistributionRulesEvaluationRequest
            {
                AppId = appId,
                Deployments = deployments.Select(d => new DistributionTarget { Id = (string)d.id, Name = (string)d.name }).ToList()
            };
        }
    }
}
