using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AppDistributionService.Elastic.Model;
using AppDistributionService.Model;
using Newtonsoft.Json;

namespace AppDistributionService.Elastic
{
    /// <summary>
    /// The deployment's engine apps: /api/v1/apps.
    /// </summary>
    internal class EngineClient : ElasticClientBase, IEngineClient
    {
        public EngineClient(Func<IHttpRequest, Task<HttpResponseMessage>> requestHandler)
            : base(requestHandler)
        {
        }

        public async Task<EngineApp> ImportApp(string appId, string name)
        {
            var response = await SendAsync(new HttpRequest(HttpMethod.Post, $"api/v1/apps/import?appId={Uri.EscapeDataString(appId)}&name={Uri.EscapeDataString(name ?? string.Empty)}"));
            return JsonConvert.DeserializeObject<EngineApp>(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// An app that is not there (404) counts as deleted.
        /// </summary>
        public async Task DeleteAppFromEngine(string appId)
        {
            await SendAsync(new HttpRequest(HttpMethod.Delete, $"api/v1/apps/{Uri.EscapeDataString(appId)}"), HttpStatusCode.NotFound);
        }
    }
}
