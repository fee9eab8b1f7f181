using Newtonsoft.Json;

namespace AppDistributionService.Elastic.Model
{
    /// <summary>
    /// A deployment's catalogue entry for a resource, such as an app.
    /// </summary>
    public class ElasticItemEntity
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
