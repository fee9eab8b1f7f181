using System;
using System.Threading.Tasks;
using AppDistributionService.DistributionEvaluation;

namespace AppDistributionService.Sense
{
    public interface IQrsRestClient
    {
        /// <summary>
        /// The app as the repository describes it (id, name, published, customProperties); null
        /// when there is no such app.
        /// </summary>
        Task<dynamic> GetAppById(Guid appId);

        Task<DistributionRulesEvaluationResponses> EvaluateDistributionRules(DistributionRulesEvaluationRequest request);
    }
}
