namespace Garvovex.ServiceUtils.Configuration
{
    using System;
    using System.Net.Http;
    using Polly;
    using Polly.Extensions.Http;

    /// <summary>
    /// Retry settings of an HTTP client: how often a transient failure (network error, 5xx, 408)
    /// is retried and how long to wait before each retry.
    /// </summary>
    public class RetryPolicyConfiguration
    {
        public int RetryCount { get; set; } = 3;

        public int DelayInMilliseconds { get; set; } = 500;

        public IAsyncPolicy<HttpResponseMessage> CreateRetryPolicy()
        {
            return HttpPolicyExtensions
                .HandleTransientHttpError()
                .WaitAndRetryAsync(RetryCount, attempt => TimeSpan.FromMilliseconds(DelayInMilliseconds * attempt));
        }
    }
}
