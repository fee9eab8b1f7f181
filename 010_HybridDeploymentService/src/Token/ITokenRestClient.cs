/*
 * Fetches an OAuth token for a given deployment asynchronously.
 */
using HybridDeploymentService.Model;
using System.Threading.Tasks;

namespace HybridDeploymentService.Token
{
    public interface ITokenRestClient
    {
        Task<OauthToken> GetToken(Deployment deployment);
    }
}
