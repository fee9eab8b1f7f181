using Newtonsoft.Json;

namespace HybridDeploymentService.Sense.Model
{
    /// <summary>
    /// Represents a service cluster configuration.
    /// </summary>
    public class ServiceClusterConfiguration
    {
        /// <summary>
        /// Gets or sets node name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets node ID.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
