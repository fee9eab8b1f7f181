/*
 * Decides whether the repository license allows the service's features and whether a given
 * deployment may be used under it. Every public path gets the license through GetLicense and runs
 * the static Validate on it. Entity checks then run the static Evaluate, which classifies a
 * deployment as cloud or not by the host of its service URL. When built with a memory cache, the
 * license is cached for one minute. Evaluate passes forceRefresh on each call, while Validate and
 * Filter accept whatever the cache holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense;
using HybridDeploymentService.Sense.Model;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Caching;
using Garvovex.ServiceUtils.Validation;

namespace HybridDeploymentService.License
{
    public class QrsLicenseValidationService : IValidationService
    {
        #pragma warning disable SA1401
        /// <summary>
        /// A host counts as cloud when it equals one of these entries or is a subdomain of one.
        /// </summary>
        private static readonly IEnumerable<string> _cloudHosts = new[] { "qlikcloud.com" };

        private readonly IQrsRestClient _qrsClient;
        private readonly ILogger<QrsLicenseValidationService> _logger;
        private readonly MemorySharedCache _memoryCache;
        /// <summary>
        /// Null when no cache was supplied, which makes GetLicense call the client on every
        /// request.
        /// </summary>
        private readonly TimeSpan? _refreshPeriod;

        public QrsLicenseValidationService(IQrsRestClient qrsClient, ILoggerFactory loggerFactory)
        {
            if (loggerFactory == null)
            {
                throw new ArgumentNullException(nameof(loggerFactory));
            }

            _qrsClient = qrsClient ?? throw new ArgumentNullException(nameof(qrsClient));
            _logger = loggerFactory.CreateLogger<QrsLicenseValidationService>();
        }

        public QrsLicenseValidationService(IQrsRestClient qrsClient, ILoggerFactory loggerFactory, IMemoryCache memoryCache) : this(qrsClient, loggerFactory)
        {
            if (memoryCache == null)
            {
                throw new ArgumentNullException(nameof(memoryCache));
            }

            _refreshPeriod = TimeSpan.FromMinutes(1);
            _memoryCache = new MemorySharedCache(memoryCache, loggerFactory.CreateLogger<MemorySharedCache>());
        }

        /// <inheritdoc />
        public async Task<ValidationResult> Validate()
        {
            var license = await GetLicense();
            return Validate(license);
        }

        /// <inheritdoc />
        public async Task<bool> Evaluate<T>(T entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Unlike Validate and Filter, this lookup passes forceRefresh: true to the cache.
            var license = await GetLicense(forceRefresh: true);
            var result = Validate(license);
            if (!result.Succeeded)
            {
                _logger.LogWarning("Validation unsuccessful '{message}'", result.Failure);
                return false;
            }

            var isLicensed = Evaluate(license, entity, _logger);
            return isLicensed;
        }

        public async Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities)
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }

            var license = await GetLicense();
            var result = Validate(license);
            // When the license itself fails, no entity survives, so the result is empty rather
            // than an exception.
            if (!result.Succeeded) return Enumerable.Empty<T>();

            // Called without a logger, so rejected entities are dropped without warnings. ToArray
            // runs the checks once, so enumerating the result later does not repeat them.
            return entities.Where(entity => Evaluate(license, entity)).ToArray();
        }

        private static ValidationResult Validate(SenseLicense license)
        {
            if (license == null)
            {
                return ValidationResult.Failed("License not found");
            }
            
            if (license.IsInvalid)
            {
                return ValidationResult.Failed("License is invalid");
            }

            // The license needs at least one of the two feature flags here. Evaluate decides per
            // deployment which of the two is required.
            if (!license.IsCloudServices && !license.IsElastic)
            {
                return ValidationResult.Failed("Features are not supported by the license");
            }

            return ValidationResult.Success();
        }

        private static bool Evaluate<T>(SenseLicense license, T entity, ILogger logger = null)
        {
            switch (entity)
            {
                case Deployment deployment:
                {
                    var cloudDeployment = _cloudHosts.Any(domain => IsSubdomainOf(domain, deployment.ServiceUrl));
                    // Because && binds tighter than ||, a cloud deployment needs IsCloudServices
                    // and any other deployment needs IsElastic. For example, a license with only
                    // IsElastic rejects a deployment on a subdomain of a cloud host but accepts
                    // one on any other host. Entities that are not a Deployment fall through and
                    // return true.
                    if (cloudDeployment && !license.IsCloudServices ||
                        !cloudDeployment && !license.IsElastic)
                    {
                        logger?.LogWarning("Deployment {id} with name = {name} and service url = {url} is not allowed by the license", deployment.Id, deployment.Name, deployment.ServiceUrl);
                        return false;
                    }
                    break;
                }
            }

            return true;
        }

        private static bool IsSubdomainOf(string domain, string serviceUrl)
        {
            if (string.IsNullOrEmpty(serviceUrl))
            {
                return false;
            }

            // Constructing a Uri throws UriFormatException for a relative or malformed URL, and
            // that exception propagates out of Evaluate and Filter.
            var uri = new Uri(serviceUrl);
            // Hosts that are IP addresses are never cloud, so such deployments need IsElastic.
            if (uri.HostNameType != UriHostNameType.Dns)
            {
                return false;
            }

            // The trailing dot is trimmed so that "a.example.com." compares like "a.example.com".
            // The "." prefix in EndsWith keeps "badexample.com" from matching "example.com".
            var host = uri.Host.TrimEnd('.');
            return string.Equals(host, domain, StringComparison.OrdinalIgnoreCase) ||
                   host.EndsWith("." + domain, StringComparison.OrdinalIgnoreCase);
        }

        private async Task<SenseLicense> GetLicense(bool forceRefresh = false)
        {
            try
            {
                if (_refreshPeriod != null)
                {
                    // The service instance itself is the cache key, so each instance has its own
                    // entry. The factory sets the one-minute expiry on the entry it fills.
                    return await _memoryCache.GetOrCreateConcurrent(this, entry =>
                        {
                            _logger.LogDebug("Refreshing the license cache");
                            entry.AbsoluteExpirationRelativeToNow = _refreshPeriod;
                            return _qrsClient.GetLicense();
                        }, forceRefresh);
                }

                return await _qrsClient.GetLicense();
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the exception is rethrown unchanged to the
                // caller.
                _logger.LogError("Error when getting a license: {message}", ex.Message);
                throw;
            }
        }
    }
}
