/*
 * Produces an OAuth token, and an Elastic token configuration string for a deployment with a flag
 * selecting QCS format.
 */
namespace HybridDeploymentService.Token
{
    using HybridDeploymentService.Model;
    using System.Threading.Tasks;

    public interface IBearerTokenGenerator
    {
        Task<OauthToken> GetToken();

        Task<string> GetElasticTokenConfig(Deployment deployment, bool qcsFormat);
    }
}
