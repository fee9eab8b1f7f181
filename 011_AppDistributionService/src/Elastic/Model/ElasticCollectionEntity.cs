using Newtonsoft.Json;

namespace AppDistributionService.Elastic.Model
{
    /// <summary>
    /// A deployment's collection of items.
    /// </summary>
    public class ElasticCollectionEntity
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
