/*
 * Builds a per-deployment Elastic REST client. It takes a new HttpClient from the factory, points
 * it at the deployment's service URL, and sets the caller's bearer token as the default
 * Authorization header. It then wraps that client in the typed ElasticRestClient. Because each
 * call gets its own HttpClient, one deployment's address and token never end up on another's
 * requests.
 */
using System;
using System.Net.Http;
using HybridDeploymentService.Model;
using Microsoft.Extensions.Http;
using Garvovex.ServiceUtils.Http.Extensions;

namespace HybridDeploymentService.Elastic
{
    public class ElasticClientFactory : IElasticClientFactory
    {
        private readonly IHttpClientFactory _factory;
        private readonly ITypedHttpClientFactory<ElasticRestClient> _typedFactory;

        public ElasticClientFactory(IHttpClientFactory factory, ITypedHttpClientFactory<ElasticRestClient> typedFactory)
        {
            // Both factories are required; a null argument fails at construction.
            _factory = factory ?? throw new ArgumentNullException(nameof(factory));
            _typedFactory = typedFactory ?? throw new ArgumentNullException(nameof(typedFactory));
        }

        public IElasticRestClient CreateClient(Deployment deployment, string bearerToken)
        {
            HttpClient client = _factory.CreateClient<IElasticRestClient>()
                .SetBaseAddress(deployment.ServiceUrl);

            client.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", bearerToken);

            return _typedFactory.CreateClient(client);
        }
    }
}
