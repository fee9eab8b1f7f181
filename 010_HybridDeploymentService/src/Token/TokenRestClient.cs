/*
 * Gets an OAuth access token for a deployment from its authorization server with the
 * client-credentials grant. It POSTs a form with grant type and audience, authenticates with HTTP
 * Basic built from the client id and secret, and deserializes the JSON reply into an OauthToken. A
 * non-success status is logged and turned into a TokenException. Transport failures surfacing as
 * HttpRequestException are logged and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using HybridDeploymentService.Exceptions;
using HybridDeploymentService.Model;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Garvovex.ServiceUtils.Logging;

namespace HybridDeploymentService.Token
{
    public class TokenRestClient : ITokenRestClient
    {
        private const string GrantType = "client_credentials";
        private readonly HttpClient _client;
        private readonly ILogger _logger;

        public TokenRestClient(HttpClient client)
        {
            _client = client;
            _logger = LoggingProvider.CreateLogger<TokenRestClient>();
        }

        public async Task<OauthToken> GetToken(Deployment deployment)
        {
            // Form fields become an application/x-www-form-urlencoded body. A null Audience would
            // be sent as an empty value or rejected by the form encoder.
            var formParameters = new Dictionary<string, string>()
            {
                { "grant_type", GrantType },
                { "audience", deployment.Audience}
            };

            // Basic credentials are the ASCII bytes of "id:secret", Base64-encoded on the next
            // line; for example "a:b" becomes "YTpi".
            var base64ClientSecret = Encoding.ASCII.GetBytes($"{deployment.ClientId}:{deployment.ClientSecret}");
            var authHeader = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(base64ClientSecret));

            // A relative AuthenticationUrl is resolved against the HttpClient's BaseAddress. An
            // absolute one is used as is.
            var request = new HttpRequestMessage(HttpMethod.Post, deployment.AuthenticationUrl)
            {
                Content = new FormUrlEncodedContent(formParameters)
            };

            request.Headers.Authorization = authHeader;

            try
            {
                var response = await _client.SendAsync(request);

                // SendAsync does not throw on error statuses, so they are checked here. The
                // TokenException is not an HttpRequestException, so it reaches the caller without
                // passing through the catch below.
                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning("Could not retrieve oauth token from Authorization server, statusCode = {status_code}, reason = {reason_phrase}, uri = {uri}", response.StatusCode, response.ReasonPhrase, response.RequestMessage.RequestUri);
                    throw new TokenException($"Error when retrieving oauth token from Authorization server");
                }
                // The raw response body is deserialized. A body of "null" yields a null token, and
                // malformed JSON throws a serialization exception that is not caught here.
                return  JsonConvert.DeserializeObject<OauthToken>(await response.Content.ReadAsStringAsync());
            }
            catch (HttpRequestException e)
            {
                // Logs the client's base address and the error message, then rethrows with the
                // original stack trace.
                _logger.LogWarning("Could not retrieve oauth token from Authorization server, uri = {uri}, message = {message}", _client.BaseAddress, e.Message);
                throw;
            }
        }
    }
}
