using System;
using System.Net.Http;

namespace AppDistributionService.Model
{
    public class HttpRequest : IHttpRequest
    {
        public HttpRequest(HttpMethod method, string requestUri, HttpContent content = null)
        {
            Method = method;
            RequestUri = new Uri(requestUri, UriKind.Relative);
            Content = content;
        }

        public HttpMethod Method { get; }

        public Uri RequestUri { get; }

        public HttpContent Content { get; }
    }
}
