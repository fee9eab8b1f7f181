using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using AppDistributionService.Deployments;
using Garvovex.ServiceUtils.Http.Extensions;

namespace AppDistributionService.Elastic
{
    /// <summary>
    /// A client for the deployment's service URL with the token the hybrid deployment service
    /// hands out for it.
    /// </summary>
    public class ElasticClientFactory : IElasticClientFactory
    {
        private readonly IHttpClientFactory _factory;
        private readonly IHybridDeploymentRestClient _hybridDeploymentClient;

        public ElasticClientFactory(IHttpClientFactory factory, IHybridDeploymentRestClient hybridDeploymentClient)
        {
            _factory = factory;
            _hybridDeploymentClient = hybridDeploymentClient;
        }

        public async Task<IElasticRestClient> CreateClient(string deploymentId)
        {
            var deployment = await _hybridDeploymentClient.GetDeployment(deploymentId);
            var token = await _hybridDeploymentClient.GetToken(deploymentId);
            var client = _factory.CreateClient<IElasticRestClient>().SetBaseAddress((string)deployment.serviceUrl);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return new ElasticRestClient(client);
        }
    }
}
