using System.Collections.Generic;
using Newtonsoft.Json;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// Asks the repository's distribution rules to which of the deployments an app may go.
    /// </summary>
    public class DistributionRulesEvaluationRequest
    {
        [JsonProperty("appId")]
        public string AppId { get; set; }

        [JsonProperty("deployments")]
        public List<DistributionTarget> Deployments { get; set; }
    }
}
