/*
 * Settings for outgoing Elastic HTTP calls: extra headers, System.Net cookies, a retry policy and
 * a timeout counted in whole seconds.
 */
namespace HybridDeploymentService.Elastic
{
    using Garvovex.ServiceUtils.Configuration;
    using System.Collections.Generic;
    using System.Net;

    public interface IElasticConfiguration
    {
        IDictionary<string, string> Headers { get; set; }
        IEnumerable<Cookie> Cookies { get; set; }
        RetryPolicyConfiguration RetryPolicy { get; set; }
        int TimeOutInSeconds { get; set; }
    }
}
