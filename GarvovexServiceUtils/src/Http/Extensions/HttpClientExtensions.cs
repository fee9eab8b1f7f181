namespace Garvovex.ServiceUtils.Http.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;

    public static class HttpClientExtensions
    {
        /// <summary>
        /// Sets the base address, ending it with '/' so relative paths are resolved below it.
        /// </summary>
        public static HttpClient SetBaseAddress(this HttpClient client, string baseAddress)
        {
            client.BaseAddress = new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/");
            return client;
        }

        /// <summary>
        /// Asks for JSON answers.
        /// </summary>
        public static HttpClient SetDefaultHeaders(this HttpClient client)
        {
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        /// <summary>
        /// Sets each header on every later request, replacing an earlier value; null adds none.
        /// </summary>
        public static HttpClient AddHeaders(this HttpClient client, IDictionary<string, string> headers)
        {
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    client.DefaultRequestHeaders.Remove(header.Key);
                    client.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            return client;
        }
    }
}
