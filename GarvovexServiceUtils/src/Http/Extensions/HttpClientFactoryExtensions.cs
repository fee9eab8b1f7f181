namespace Garvovex.ServiceUtils.Http.Extensions
{
    using System.Net.Http;

    public static class HttpClientFactoryExtensions
    {
        /// <summary>
        /// The client registered for <typeparamref name="T"/>, as AddHttpClient&lt;T, TImpl&gt; names it.
        /// </summary>
        public static HttpClient CreateClient<T>(this IHttpClientFactory factory)
        {
            return factory.CreateClient(typeof(T).Name);
        }
    }
}
