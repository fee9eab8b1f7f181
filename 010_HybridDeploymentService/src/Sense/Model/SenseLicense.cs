using System;
using Newtonsoft.Json;

namespace HybridDeploymentService.Sense.Model
{
    /// <summary>
    /// Repository licence as read from JSON. IsCloudServices and IsElastic decide which deployments
    /// may be used, and a licence with neither fails validation.
    /// </summary>
    public class SenseLicense
    {
        /// <summary>
        /// Gets or sets a value of the id.
        /// </summary>
        [JsonProperty("id")]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the serial.
        /// </summary>
        [JsonProperty("serial")]
        public string Serial { get; set; }

        /// <summary>
        /// Gets or sets a value of the name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the organization.
        /// </summary>
        [JsonProperty("organization")]
        public string Organization { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the license is invalid.
        /// </summary>
        [JsonProperty("isInvalid")]
        public bool IsInvalid { get; set; }

        /// <summary>
        /// Permits deployments whose service URL is on a listed cloud host.
        /// </summary>
        [JsonProperty("isCloudServices")]
        public bool IsCloudServices { get; set; }
        /// <summary>
        /// Permits deployments on any other host.
        /// </summary>
        [JsonProperty("isElastic")]
        public bool IsElastic { get; set; }
    }
}
