/*
 * Thin typed client over an HttpClient that already carries its base address and authorization.
 * Its single call is a small collection listing, which the deployment check uses to probe
 * reachability and authorization.
 */
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Http;
using Garvovex.ServiceUtils.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace HybridDeploymentService.Elastic
{
    public class ElasticRestClient : IElasticRestClient
    {
        private readonly HttpClient _client;
        private readonly ILogger _logger;

        public ElasticRestClient(HttpClient client)
        {
            _client = client;

            _logger = LoggingProvider.CreateLogger<ElasticRestClient>();
        }

        public async Task<HttpResponseMessage> GetCollections()
        {
            try
            {
                var uri = "/api/v1/collections";

                _logger.LogDebug("Checking health of Elastic endpoint: {uri}", uri);

                // Asks for at most one collection through limit=1 to keep the response small;
                // non-success status codes are returned, not thrown.
                HttpResponseMessage response = await _client.GetAsync(
                    QueryHelper.CreateUri(
                        uri,
                        new Dictionary<string, string>()
                        {
                            { "limit", "1" },
                        }));

                return response;
            }
            catch (Exception ex)
            {
                // Logs the failure, then rethrows the original exception so the caller decides how
                // to report it.
                _logger.LogError("Could not get collections: " + ex.Message);

                throw;
            }
        }
    }
}
