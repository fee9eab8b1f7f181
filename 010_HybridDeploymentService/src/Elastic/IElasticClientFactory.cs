/*
 * Builds an Elastic REST client for one deployment and bearer token.
 */
using HybridDeploymentService.Model;

namespace HybridDeploymentService.Elastic
{
    public interface IElasticClientFactory
    {
        IElasticRestClient CreateClient(Deployment deployment, string bearerToken);
    }
}
