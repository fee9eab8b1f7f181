using System;
using System.Net.Http;

namespace AppDistributionService.Model
{
    /// <summary>
    /// A request to send: method, address (relative to the client's base) and body.
    /// </summary>
    public interface IHttpRequest
    {
        HttpMethod Method { get; }

        Uri RequestUri { get; }

        HttpContent Content { get; }
    }
}
