using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AppDistributionService.Notifications.Model
{
    /// <summary>
    /// Asks the repository to publish the changes of one entity type on a message queue topic.
    /// </summary>
    public class Subscription
    {
        [JsonProperty("serviceName")]
        public string ServiceName { get; set; }

        [JsonProperty("entityTypeName")]
        public string EntityTypeName { get; set; }

        [JsonProperty("topic")]
        public string Topic { get; set; }

        [JsonProperty("filterChangeType"), JsonConverter(typeof(StringEnumConverter))]
        public ChangeType FilterChangeType { get; set; }
    }
}
