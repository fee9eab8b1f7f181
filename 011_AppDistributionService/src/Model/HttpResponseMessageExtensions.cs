using System.Net.Http;

namespace AppDistributionService.Model
{
    public static class HttpResponseMessageExtensions
    {
        /// <summary>
        /// Throws <see cref="HttpRequestException"/> carrying the response's status.
        /// </summary>
        public static void ThrowException(this HttpResponseMessage response)
        {
            throw new HttpRequestException(
                $"{(int)response.StatusCode} {response.ReasonPhrase} from {response.RequestMessage?.Method} {response.RequestMessage?.RequestUri}",
                null,
                response.StatusCode);
        }
    }
}
