/*
 * Coordinates deployment storage and connection checks. Each public operation opens its own unit
 * of work from the session provider and disposes it before returning, so no session outlives a
 * call. Client secrets are encrypted before writes and decrypted after filtered reads, so the
 * store holds ciphertext while the filtered getters, insert and update hand back plaintext. Reads
 * pass through the authorization filter before decryption. Inserts and updates run their
 * constraint lists before writing, and updates and deletes remove the deployment's id from the
 * memory cache.
 */
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Crypto;
using HybridDeploymentService.DataAccess;
using HybridDeploymentService.Deployments.Constraints;
using HybridDeploymentService.Elastic;
using HybridDeploymentService.Model;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace HybridDeploymentService.Deployments
{
    internal class DeploymentsService : IDeploymentsService
    {
        private readonly ILogger _logger;
        private readonly IElasticClientFactory _elasticClientFactory;
        private readonly IAuthorizationService _authorizationService;
        private readonly IEncryptionService _encryptionService;
        private readonly ISessionProvider _sessionProvider;
        private readonly IMemoryCache _memoryCache;
        /// <summary>
        /// Constraint lists run in order before a write; the first rule that throws stops the whole
        /// operation.
        /// </summary>
        private readonly List<IConstraint> _insertConstraints;
        private readonly List<IConstraint> _updateConstraints;

        public DeploymentsService(
            IElasticClientFactory elasticClientFactory,
            IAuthorizationService authorizationService,
            IEncryptionService encryptionService,
            ISessionProvider sessionProvider,
            IMemoryCache memoryCache)
        {
            _logger = LoggingProvider.CreateLogger<DeploymentsService>();

            _elasticClientFactory = elasticClientFactory;
            _authorizationService = authorizationService;
            _encryptionService = encryptionService;
            _sessionProvider = sessionProvider;
            _memoryCache = memoryCache;

            _updateConstraints = new List<IConstraint>
            {
                new UniqueNameUpdateConstraint(),
            };

            _insertConstraints = new List<IConstraint>
            {
                new UniqueNameInsertConstraint(),
            };
        }

        /// <summary>
        /// Runs the authentication check against the deployment's service URL with the caller's
        /// token and returns it as a one-entry collection. A failed check is logged and returned,
        /// not thrown.
        /// </summary>
        public async Task<DeploymentConnectionCheckResultCollection> CheckServiceUrl(
            Deployment deployment,
            string bearerToken)
        {
            var result = new DeploymentConnectionCheckResultCollection();

            var checkResult = await CheckAuthentication(
                deployment,
                bearerToken);

            result.DeploymentConnectionCheckResults.Add(checkResult);

            if (!checkResult.IsSuccessful)
            {
                _logger.LogError(
                    "Failed to validate connection to deployment name = {name}, uri = {uri}, audience = {audience}. Reason = {reason}",
                    deployment.Name,
                    deployment.ServiceUrl,
                    deployment.Audience,
                    checkResult.Message);
            }

            return result;
        }

        public async Task<Deployment> GetFilteredDeployment(Guid id)
        {
            // This is the raw stored deployment, with the secret still encrypted, or null when the
            // id is unknown.
            Deployment deployment = await GetDeployment(id);

            deployment = await _authorizationService.Filter(deployment);
            // Guards against both a null result from the filter and a deployment with no stored
            // secret.
            if (deployment?.ClientSecret != null)
            {
                deployment.ClientSecret = _encryptionService.Decrypt(deployment.ClientSecret);
            }

            return deployment;
        }

        /// <summary>
        /// Returns the deployment exactly as stored, so ClientSecret is still ciphertext here.
        /// </summary>
        public async Task<Deployment> GetDeployment(Guid id)
        {
            using (IUnitOfWork uow = _sessionProvider.CreateUnitOfWork())
            {
                Deployment deployment = await uow.Deployment.GetById(id);

                return deployment;
            }
        }

        public async Task<List<Deployment>> GetFilteredDeployments(int? top, int? skip)
        {
            using (IUnitOfWork uow = _sessionProvider.CreateUnitOfWork())
            {
                // Paging happens before filtering, so a page can shrink: with top 25 and 5 entries
                // filtered out, 20 are returned.
                IEnumerable<Deployment> deployments = await uow.Deployment.GetAll(
                    top,
                    skip);

                var filteredDeployments = (await _authorizationService.Filter(deployments)).ToList();

                // Secrets are replaced in memory only; no save follows, so the stored ciphertext
                // stays unchanged.
                foreach (Deployment deployment in filteredDeployments.Where(deployment => !string.IsNullOrEmpty(deployment.ClientSecret)))
                {
                    deployment.ClientSecret = _encryptionService.Decrypt(deployment.ClientSecret);
                }

                return filteredDeployments;
            }
        }

        public async Task<Deployment> UpdateDeployment(Deployment deployment)
        {
            using (IUnitOfWork uow = _sessionProvider.CreateUnitOfWork())
            {
                // Constraints run first, so a name clash throws before the secret is encrypted or
                // anything is stored.
                foreach (IConstraint updateConstraint in _updateConstraints)
                {
                    await updateConstraint.Evaluate(uow, deployment);
                }

                string unencryptedSecret = deployment.ClientSecret;

                if (unencryptedSecret != null)
                {
                    // Only ciphertext is written; the plaintext is kept so it can be restored
                    // after saving.
                    deployment.ClientSecret = _encryptionService.Encrypt(unencryptedSecret);
                }

                // Update stamps ModifiedDate and returns the very object passed in.
                Deployment savedDeployment = uow.Deployment.Update(deployment);

                // The queued update reaches the database only here.
                await uow.SaveChangesAsync();

                // Because the returned object is the caller's own instance, restoring plaintext
                // here also reverses the encryption on the caller's copy.
                savedDeployment.ClientSecret = unencryptedSecret;

                // Drops any cache entry stored under this deployment's id once the save has
                // succeeded.
                _memoryCache.Remove(deployment.Id);

                return savedDeployment;
            }
        }

        public async Task<Deployment> InsertDeployment(Deployment deployment)
        {
            string unencryptedSecret = deployment.ClientSecret;

            // A null secret is stored as null; any other value, empty included, goes through
            // Encrypt.
            if (unencryptedSecret != null)
            {
                deployment.ClientSecret = _encryptionService.Encrypt(unencryptedSecret);
            }

            using (IUnitOfWork uow = _sessionProvider.CreateUnitOfWork())
            {
                foreach (IConstraint insertConstraint in _insertConstraints)
                {
                    await insertConstraint.Evaluate(uow, deployment);
                }

                // Insert sets CreatedDate only when it is missing and queues the document;
                // SaveChangesAsync writes it.
                Deployment savedDeployment = uow.Deployment.Insert(deployment);

                await uow.SaveChangesAsync();

                // The caller gets plaintext back, matching what it sent.
                savedDeployment.ClientSecret = unencryptedSecret;

                return savedDeployment;
            }
        }

        public async Task DeleteDeployment(Guid id)
        {
            using (IUnitOfWork uow = _sessionProvider.CreateUnitOfWork())
            {
                // The delete is queued here and runs at SaveChangesAsync.
                uow.Deployment.Delete(id);

                await uow.SaveChangesAsync();
            }

            // Eviction runs after the unit of work is disposed, and only when the delete did not
            // throw.
            _memoryCache.Remove(id);
        }

        private async Task<DeploymentConnectionCheckResult> CheckAuthentication(
            Deployment deployment,
            string bearerToken)
        {
            var checkResult = new DeploymentConnectionCheckResult(
                "Authorization Check");

            try
            {
                // Building the client sits inside the try, so a failure here or while sending
                // becomes a failed result instead of an exception.
                var elasticClient = _elasticClientFactory.CreateClient(deployment, bearerToken);

                var response = await elasticClient.GetCollections();

                checkResult.IsSuccessful = response.IsSuccessStatusCode;

                if (response.IsSuccessStatusCode)
                {
                    checkResult.Message =
                        "Authorization check succeeded.";
                }
                else
                {
                    // Maps common failures to hints; e.g. a 403 falls to the default and ends as
                    // "Authorization failed. Additional info: Status Code: Forbidden. Reason:
                    // ...".
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.NotFound:
                            checkResult.Message =
                                "Specified Uri is unreachable. Possible reasons: Typo or incorrect uri, Firewall rules, other network configurations.";
                            break;
                        case HttpStatusCode.Unauthorized:
                            checkResult.Message =
                                "Authorization failed. Possible reasons: Identity Provider is not configured.";
                            break;
                        default:
                            checkResult.Message =
                                "Authorization failed.";
                            break;
                    }

                    checkResult.Message += $" Additional info: Status Code: {response.StatusCode}. Reason: {response.ReasonPhrase}.";
                }
            }
            catch (Exception e)
            {
                // Any exception marks the check failed and keeps only its message.
                checkResult.IsSuccessful = false;
                checkResult.Message = "Authorization check failed with exception. Message: " +
                                      $"{ e.Message}";
            }

            return checkResult;
        }
    }
}
