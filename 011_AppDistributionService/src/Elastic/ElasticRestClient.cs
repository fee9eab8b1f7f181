using System;
using System.Net.Http;
using System.Threading.Tasks;
using AppDistributionService.Model;

namespace AppDistributionService.Elastic
{
    public class ElasticRestClient : IElasticRestClient
    {
        public ElasticRestClient(HttpClient client)
        {
            Func<IHttpRequest, Task<HttpResponseMessage>> send = request =>
                client.SendAsync(new HttpRequestMessage(request.Method, request.RequestUri) { Content = request.Content });
            Collections = new CollectionsClient(send);
            Engine = new EngineClient(send);
        }

        public ICollectionsClient Collections { get; }

        public IEngineClient Engine { get; }
    }
}
