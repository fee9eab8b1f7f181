/*
 * Sends HTTP requests through an injected delegate and converts unsuccessful responses into a
 * logged call to ThrowException. Subclasses call SendAsync with a request and, optionally, status
 * codes they want back as ordinary responses. A 400 response has its body logged first. Any
 * exception, including one raised for a bad status, is logged with the request URI and rethrown to
 * the caller.
 */
using AppDistributionService.Model;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace AppDistributionService.Elastic
{
    internal abstract class ElasticClientBase
    {
        /// <summary>
        /// Every request goes through this delegate, so the class never chooses the transport
        /// itself.
        /// </summary>
        private readonly Func<IHttpRequest, Task<HttpResponseMessage>> _requestHandler;
        private readonly ILogger _logger = LoggingProvider.CreateLogger<ElasticClientBase>();

        protected ElasticClientBase(Func<IHttpRequest, Task<HttpResponseMessage>> requestHandler)
        {
            _requestHandler = requestHandler;
        }

        protected async Task<HttpResponseMessage> SendAsync(IHttpRequest request, params HttpStatusCode[] ignoreResponseCodes)
        {
            HttpResponseMessage response;

            try
            {
                response = await _requestHandler(request);

                // This runs before the ignore check, so a 400 listed in ignoreResponseCodes still
                // has its body logged but is then returned normally.
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    var responseContent = await response.Content.ReadAsStringAsync() ?? "{}";

                    _logger.LogWarning("{statuscode} BadRequest returned when sending {method} request to {requesturi} : {responseContent}",
                        response.StatusCode, response.RequestMessage.Method, response.RequestMessage.RequestUri, responseContent);
                }

                // Example: with ignoreResponseCodes = { NotFound }, a 404 is returned to the
                // caller without an exception, so the caller must check the status itself.
                if (!response.IsSuccessStatusCode && !ignoreResponseCodes.Contains(response.StatusCode))
                {
                    _logger.LogWarning("Could not {method} on {requesturi} - Response code: {responseCode} Reason phrase: {reason}",
                        response.RequestMessage.Method, response.RequestMessage.RequestUri, response.StatusCode, response.ReasonPhrase);

                    response.ThrowException();
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e,"Exception caught sending request to : {uri} Message: {message}", request.RequestUri, e.Message);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }

            return response;
        }
    }
}
