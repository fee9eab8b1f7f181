using Newtonsoft.Json;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// A deployment as the distribution rules see it.
    /// </summary>
    public class DistributionTarget
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
