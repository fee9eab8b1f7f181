using Newtonsoft.Json;

namespace AppDistributionService.Elastic.Model
{
    /// <summary>
    /// An app in a deployment's engine.
    /// </summary>
    public class EngineApp
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
