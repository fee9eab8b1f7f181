namespace HybridDeploymentService.Token
{
    using HybridDeploymentService.Model;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Both GetToken overloads return a token for one deployment; the Guid form looks up the
    /// deployment first.
    /// </summary>
    public interface ITokenService
    {
        Task<OauthToken> GetToken(Deployment deployment);

        /// <summary>
        /// GetToken
        /// </summary>
        /// <param name="deploymentId"></param>
        /// <returns></returns>
        Task<OauthToken> GetToken(Guid deploymentId);

        /// <summary>
        /// QCS cache token
        /// </summary>
        /// <param name="deploymentId"></param>
        /// <param name="qcsFormat"></param>
        /// <returns></returns>
        Task<string> GetElasticTokenConfig(Guid deploymentId, bool qcsFormat);
    }
}
