/*
 * Settings for the Elastic HTTP client: extra headers and cookies that start empty, plus a retry
 * policy and a timeout in seconds that stay unset until configured.
 */
using Garvovex.ServiceUtils.Configuration;
using System.Collections.Generic;
using System.Net;

namespace HybridDeploymentService.Elastic
{
    public class ElasticConfiguration : IElasticConfiguration
    {
        public ElasticConfiguration()
        {
            Headers = new Dictionary<string, string>();
            Cookies = new List<Cookie>();
        }

        public IDictionary<string, string> Headers { get; set; }

        public IEnumerable<Cookie> Cookies { get; set; }

        public RetryPolicyConfiguration RetryPolicy { get; set; }

        public int TimeOutInSeconds { get; set; }
    }
}
