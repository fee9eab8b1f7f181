/*
 * Exposes the retry policy settings used for token requests.
 */
using Garvovex.ServiceUtils.Configuration;

namespace HybridDeploymentService.Token
{
    public class TokenRequestConfig : ITokenRequestConfig
    {
        public RetryPolicyConfiguration RetryPolicy { get; set; }
    }
}
