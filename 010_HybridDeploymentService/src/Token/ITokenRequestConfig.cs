/*
 * Carries only a retry policy setting for token requests.
 */
namespace HybridDeploymentService.Token
{
    using Garvovex.ServiceUtils.Configuration;

    public interface ITokenRequestConfig
    {
        RetryPolicyConfiguration RetryPolicy { get; set; }
    }
}
