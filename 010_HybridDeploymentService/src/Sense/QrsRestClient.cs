/*
 * Sends requests to the QRS repository over a supplied HttpClient: rule evaluation, license lookup
 * and service cluster lookup. Every request adds the xrfkey query parameter with one fixed value.
 * On a non-success status, each method logs a warning and then throws through
 * EnsureSuccessStatusCode before any body is deserialized.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using HybridDeploymentService.Sense.Model;
using Newtonsoft.Json;
using Garvovex.ServiceUtils.Http;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Http.Extensions;
using Garvovex.ServiceUtils.Logging;

namespace HybridDeploymentService.Sense
{
    /// <inheritdoc />
    public class QrsRestClient : IQrsRestClient
    {
        /// <summary>
        /// Sent unchanged as the xrfkey query parameter of every request this class builds.
        /// </summary>
        private const string XrfValue = "ichbineinberlinR";
        private const string GarvovexSenseXrfParameter = "xrfkey";

        private static readonly Dictionary<string, string> DefaultParameters = new Dictionary<string, string>
        {
            { GarvovexSenseXrfParameter, XrfValue },
        };

        private readonly HttpClient _client;
        private readonly ILogger _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="QrsRestClient"/> class.
        /// </summary>
        /// <param name="client">An instance of HTTPClient.</param>
        public QrsRestClient(HttpClient client)
        {
            _client = client;
            _logger = LoggingProvider.CreateLogger<QrsRestClient>();
        }

        /// <summary>
        /// Set request headers for HTTPClient.
        /// </summary>
        /// <param name="headers">A Dictionary of headers and their values.</param>
        /// <returns>The same QRS client, to fluently chain setting header calls together.</returns>
        public IQrsRestClient SetHeaders(IDictionary<string, string> headers)
        {
            // Each header name and value is written at debug level before the headers are applied,
            // so header values show up in debug logs.
            foreach (var p in headers)
            {
                _logger.LogDebug("QrsRestClient: Set {0} header to {1}", p.Key, p.Value);
            }

            _client.AddHeaders(headers);

            return this;
        }

        /// <inheritdoc />
        public async Task<RulesEvaluationResponse> EvaluateRules(RulesEvaluationRequest request)
        {
            var json = JsonConvert.SerializeObject(request);
            // The StringContent is disposed when this block ends, after the response body has been
            // read.
            using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
            {
                var response = await _client.PostAsync(QueryHelper.CreateUri("systemrule/security/evaluate", DefaultParameters), content);
                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning("Could not evaluate access rules, statusCode = {status_code}, reason = '{reason_phrase}'", response.StatusCode, response.ReasonPhrase);
                    // Status and reason are logged first, then EnsureSuccessStatusCode throws
                    // HttpRequestException, so the line below is reached only on success.
                    response.EnsureSuccessStatusCode();
                }

                // The body is read as a list with one item per evaluated resource, each carrying
                // its granted privileges.
                return await response.Content.ReadAsAsync<RulesEvaluationResponse>();
            }
        }

        public async Task<SenseLicense> GetLicense()
        {
            _logger.LogDebug("Getting a license from repository");
            var response = await _client.GetAsync(QueryHelper.CreateUri("license", DefaultParameters));

            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("Could not get a license, statusCode = {status_code}, reason = '{reason_phrase}'", response.StatusCode, response.ReasonPhrase);
                response.EnsureSuccessStatusCode();
            }

            // Returns whatever the body deserializes to. The license validator treats a null
            // result as "License not found".
            return await response.Content.ReadAsAsync<SenseLicense>();
        }

        public async Task<string> GetServerClusterId()
        {
            _logger.LogDebug("Getting server cluster ID from repository");
            // Built on each call, with the same xrfkey entry that DefaultParameters holds.
            var parameters = new Dictionary<string, string>
            {
                {
                    GarvovexSenseXrfParameter, XrfValue
                },
            };
            var response = await _client.GetAsync(QueryHelper.CreateUri("servicecluster", parameters));
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("Could not get server cluster configuration, statusCode = {status_code}, reason = '{reason_phrase}'", response.StatusCode, response.ReasonPhrase);
                response.EnsureSuccessStatusCode();
            }

            var configs = await response.Content.ReadAsAsync<List<ServiceClusterConfiguration>>();

            // Exactly one node configuration is required. Zero or several both log an error and
            // throw, so a multi-node response never has a node picked from it.
            if (configs.Count != 1)
            {
                _logger.LogError("Error retrieving server cluster configuration.  Expected one node configuration, got {config_count}.", configs.Count);
                throw new System.Exception($"Error retrieving server cluster configuration.  Expected one node configuration, got {configs.Count}.");
            }

            return configs.First().Id;
        }
    }
}
