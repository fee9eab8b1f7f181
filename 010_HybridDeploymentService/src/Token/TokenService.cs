/*
 * Hands out OAuth tokens for deployments and caches each in the memory cache under the deployment
 * Id until the token's own expiry. A token comes from the local bearer generator when the
 * deployment has LocalBearerToken set, and from the token REST client otherwise. In both GetToken
 * overloads, an HttpRequestException is logged and rethrown as TokenException. Elastic config
 * generation uses the same filtered deployment lookup but is neither cached nor wrapped.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using HybridDeploymentService.Crypto;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Exceptions;
using HybridDeploymentService.Model;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;

namespace HybridDeploymentService.Token
{
    internal class TokenService : ITokenService
    {
        #pragma warning disable SA1401
        private readonly ILogger _logger;
        private readonly IBearerTokenGenerator _bearerTokenGenerator;
        private readonly ITokenRestClient _tokenRestClient;
        private readonly IMemoryCache _memoryCache;
        private readonly IDeploymentsService _deploymentsService;
        private readonly IEncryptionService _encryptionService;

        public TokenService(
            IBearerTokenGenerator bearerTokenGenerator,
            ITokenRestClient tokenRestClient,
            IMemoryCache memoryCache,
            IEncryptionService encryptionService,
            IDeploymentsService deploymentsService)
        {
            _logger = Garvovex.ServiceUtils.Logging.LoggingProvider.CreateLogger<Controllers.DeploymentsController>();
            _bearerTokenGenerator = bearerTokenGenerator;
            _tokenRestClient = tokenRestClient;
            _memoryCache = memoryCache;
            _encryptionService = encryptionService;
            _deploymentsService = deploymentsService;
        }

        public async Task<OauthToken> GetToken(Guid deploymentId)
        {
            try
            {
                OauthToken token;
                // The cache is checked before the deployment is looked up, so a hit returns the
                // token without calling GetFilteredDeployment.
                if (_memoryCache.TryGetValue(deploymentId, out token))
                {
                    return token;
                }

                var deployment = await _deploymentsService.GetFilteredDeployment(deploymentId);

                // we need to return null here to allow the GET route to throw the correct 404 error.
                if (deployment == null)
                {
                    return null;
                }

                return await GetNewToken(deployment);
            }
            catch (HttpRequestException e)
            {
                _logger.LogWarning("Failed to retrieve a token from Authorization server reason = " + e.Message);
                // Only HttpRequestException is wrapped, with the original kept as the inner
                // exception. Any other exception propagates unchanged.
                throw new TokenException("Failed to retrieve a token from Authorization server", e);
            }
        }

        public async Task<OauthToken> GetToken(Deployment deployment)
        {
            try
            {
                OauthToken token;
                // The deployment is used as given; a null deployment throws NullReferenceException
                // here, which is not caught.
                if (_memoryCache.TryGetValue(deployment.Id, out token))
                {
                    return token;
                }

                return await GetNewToken(deployment);
            }
            catch (HttpRequestException e)
            {
                _logger.LogWarning("Failed to retrieve a token from Authorization server reason = " + e.Message);
                throw new TokenException("Failed to retrieve a token from Authorization server", e);
            }
        }

        public async Task<string> GetElasticTokenConfig(Guid deploymentId, bool qcsFormat)
        {
            var deployment = await _deploymentsService.GetFilteredDeployment(deploymentId);

            // we need to return null here to allow the GET route to throw the correct 404 error.
            if (deployment == null)
            {
                return null;
            }

            // Config generation works only for deployments that generate bearer tokens locally.
            // Others get a TokenException, unlike the null return for a missing deployment.
            if (!deployment.LocalBearerToken)
            {
                throw new TokenException($"The deployment with name: {deployment.Name} with id: {deployment.Id} does not support local bearer tokens.  Cannot generate config.");
            }

            // This call is outside any try block, so its exceptions reach the caller unwrapped.
            return await _bearerTokenGenerator.GetElasticTokenConfig(deployment, qcsFormat);
        }

        private async Task<OauthToken> GetNewToken(Deployment deployment)
        {
            OauthToken token;

            // The same flag decides the token source. The local generator takes no deployment
            // argument, while the REST client receives the whole deployment.
            if (deployment.LocalBearerToken)
            {
                token = await _bearerTokenGenerator.GetToken();
            }
            else
            {
                token = await _tokenRestClient.GetToken(deployment);
            }

            // Expiry follows the token's ExpiresIn, so 3600 keeps it for one hour. A value of zero
            // or less makes the MemoryCacheEntryOptions setter throw ArgumentOutOfRangeException,
            // and the token is then neither cached nor returned. Set replaces any earlier token
            // stored under the same Id.
            _memoryCache.Set(deployment.Id, token, new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = TimeSpan.FromSeconds(token.ExpiresIn) });
            return token;
        }
    }
}
