using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AppDistributionService.Elastic.Model;
using AppDistributionService.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppDistributionService.Elastic
{
    /// <summary>
    /// The deployment's catalogue: /api/v1/items and /api/v1/collections.
    /// </summary>
    internal class CollectionsClient : ElasticClientBase, ICollectionsClient
    {
        public CollectionsClient(Func<IHttpRequest, Task<HttpResponseMessage>> requestHandler)
            : base(requestHandler)
        {
        }

        public async Task<ElasticCollectionEntity> GetOrCreateCollection(string name)
        {
            var found = await GetData<ElasticCollectionEntity>($"api/v1/collections?name={Uri.EscapeDataString(name)}");
            if (found.Any())
            {
                return found.First();
            }

            var response = await SendAsync(new HttpRequest(HttpMethod.Post, "api/v1/collections", Json(new { name })));
            return JsonConvert.DeserializeObject<ElasticCollectionEntity>(await response.Content.ReadAsStringAsync());
        }

        public async Task<ElasticItemEntity> GetAppItem(string appId)
        {
            return (await GetData<ElasticItemEntity>($"api/v1/items?resourceType=app&resourceId={Uri.EscapeDataString(appId)}")).FirstOrDefault();
        }

        /// <summary>
        /// An item already in the collection (409) counts as added.
        /// </summary>
        public async Task AddItemToCollection(ElasticCollectionEntity collection, ElasticItemEntity item)
        {
            await SendAsync(new HttpRequest(HttpMethod.Post, $"api/v1/collections/{collection.Id}/items", Json(new { id = item.Id })), HttpStatusCode.Conflict);
        }

        public async Task DeleteAppFromAllCollections(string appId)
        {
            var item = await GetAppItem(appId);
            if (item == null)
            {
                return;
            }

            foreach (var collection in await GetData<ElasticCollectionEntity>($"api/v1/items/{item.Id}/collections"))
            {
                await SendAsync(new HttpRequest(HttpMethod.Delete, $"api/v1/collections/{collection.Id}/items/{item.Id}"), HttpStatusCode.NotFound);
            }
        }

        private static HttpContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        private async Task<List<T>> GetData<T>(string uri)
        {
            var response = await SendAsync(new HttpRequest(HttpMethod.Get, uri));
            return JObject.Parse(await response.Content.ReadAsStringAsync())["data"].ToObject<List<T>>();
        }
    }
}
