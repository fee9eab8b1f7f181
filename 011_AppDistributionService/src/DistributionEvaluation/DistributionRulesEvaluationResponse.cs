using Newtonsoft.Json;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// Whether the app may go to the deployment.
    /// </summary>
    public class DistributionRulesEvaluationResponse
    {
        [JsonProperty("appId")]
        public string AppId { get; set; }

        [JsonProperty("deploymentId")]
        public string DeploymentId { get; set; }

        [JsonProperty("distribute")]
        public bool Distribute { get; set; }
    }
}
