using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Garvovex.ServiceUtils.Http;
using Garvovex.ServiceUtils.Logging;
using Microsoft.Extensions.Logging;
using QdcCatalogService.Sense.Model;

namespace QdcCatalogService.Sense
{
    /// <inheritdoc />
    public class QrsRestClient : IQrsRestClient
    {
        /// <summary>
        /// Sent as the xrfkey query parameter and the X-Garvovex-XrfKey header of every call.
        /// </summary>
        private const string XrfValue = "0123456789abcdef";

        private static readonly Dictionary<string, string> XrfParameters = new Dictionary<string, string> { { "xrfkey", XrfValue } };

        private readonly HttpClient _client;
        private readonly ILogger _logger;

        public QrsRestClient(HttpClient client)
        {
            _client = client;
            _logger = LoggingProvider.CreateLogger<QrsRestClient>();
        }

        public async Task<IEnumerable<ServiceNodeResponse>> GetServiceNodeConfiguration()
        {
            return await Get<List<ServiceNodeResponse>>("servernodeconfiguration/full", null);
        }

        public async Task<DataConnectionsResponse> GetDataConnections(string user)
        {
            return await Get<DataConnectionsResponse>("dataconnection", user);
        }

        private async Task<T> Get<T>(string path, string user)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, QueryHelper.CreateUri(path, XrfParameters));
            request.Headers.Add("X-Garvovex-XrfKey", XrfValue);
            if (user != null)
            {
                request.Headers.Add("x-garvovex-user", user);
            }

            var response = await _client.SendAsync(request);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("QRS call {path} failed, statusCode = {status_code}", path, response.StatusCode);
                response.EnsureSuccessStatusCode();
            }

            return await response.Content.ReadFromJsonAsync<T>();
        }
    }
}
