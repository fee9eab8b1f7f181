/*
 * Decides access by sending entity descriptions to a remote rules-evaluation client and reading
 * back which privileges it grants. On construction it copies the current HTTP request's prefixed
 * headers into that client, so every later evaluation carries the caller's identity and an
 * instance is bound to one request. Each public method builds a RulesEvaluationRequest from the
 * entity's runtime type name, Id and property dictionary plus the privileges asked for, then
 * awaits EvaluateRules. It reads the reply as a yes/no for a write, as the readable subset for the
 * filters, or as the granted set for privileges. Evaluation errors are logged and rethrown in
 * every method except the privileges lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense;
using HybridDeploymentService.Sense.Model;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;

namespace HybridDeploymentService.Authorization
{
    /// <summary>
    /// Asks the remote rules engine for privileges, forwarding the caller's x-garvovex- headers.
    /// </summary>
    public class QrsAuthorizationService : IAuthorizationService
    {
        private const string GarvovexSenseHeaderPrefix = "x-garvovex-";
        private const string GarvovexSenseUserHeader = "x-garvovex-user";
        private const string GarvovexSenseXrfkeyHeader = "x-garvovex-xrfkey";
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly ILogger _logger;
        private readonly IQrsRestClient _qrsClient;

        public QrsAuthorizationService(IHttpContextAccessor httpContextAccessor, IQrsRestClient qrsClient)
        {
            _httpContextAccessor = httpContextAccessor;
            _qrsClient = qrsClient;
            _logger = LoggingProvider.CreateLogger<QrsAuthorizationService>();
            // Runs inside the constructor, so HttpContext must be present when the service is
            // created. The headers are copied once and reused by every later call on this
            // instance.
            SetGarvovexHeaders();
        }

        /// <summary>
        /// Check if the user has the expected privilege. Update/Delete is used for checking the Access Type for the referenced object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="operation"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<bool> IsAuthorized<T>(EntityOperation operation, T entity) where T : PersistentModel, new()
        {
            // Any operation value outside the three cases leaves this as None, and the request
            // then asks about None.
            var expectedSecurityAction = SecurityActions.None;
            switch (operation)
            {
                    case EntityOperation.Create: expectedSecurityAction = SecurityActions.Create;
                        break;
                    case EntityOperation.Delete: expectedSecurityAction = SecurityActions.Delete;
                        break;
                    case EntityOperation.Update: expectedSecurityAction = SecurityActions.Update;
                        break;
            }

            var request = new RulesEvaluationRequest
            {
                Resources = new List<RulesEvaluationRequestItem>
                {
                    new RulesEvaluationRequestItem
                    {
                        // GetType gives the runtime class name, so a subclass is evaluated under
                        // its own name rather than under T. The entity must be non-null at this
                        // point.
                        ResourceType = entity.GetType().Name,
                        EvaluationId = entity.Id,
                        AuthorizationProperties = entity.ToDictionary()
                    }
                },
                Privileges = new List<SecurityActions>
                {
                    expectedSecurityAction
                }
            };
            try
            {
                var rulesEvaluationResponse = await _qrsClient.EvaluateRules(request);
                // One reply item that lists the requested action is enough, and an empty reply
                // gives false. Example: Update is asked and the reply is [{Privileges:[Read]}], so
                // the result is false and a warning is logged.
                var hasPrivilege = rulesEvaluationResponse.Any(item => item.Privileges.Any(privilege => privilege.Equals(expectedSecurityAction)));
                if (hasPrivilege == false)
                {
                    _logger.LogWarning("The user does not have enough privileges for operation {operation}", expectedSecurityAction);
                }
                return hasPrivilege;
            }
            catch(Exception ex)
            {
                // The exception is logged and rethrown unchanged, so callers see the original
                // exception.
                _logger.LogError("Error when evaluating access rules", ex);
                throw;
            }
        }

        public async Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities) where T : PersistentModel, new()
        {
            // The input is materialized once, so it is enumerated a single time and can be
            // returned or scanned again.
            var entitiesList = entities.ToList();
            if (entitiesList.Any() == false)
            {
                // Empty input returns at once, without any remote call.
                return entitiesList;
            }

            var request = new RulesEvaluationRequest
            {
                Resources = new List<RulesEvaluationRequestItem>(),
                Privileges = new List<SecurityActions>
                {
                    SecurityActions.Read
                }
            };
            // All entities go into one request, so a single round trip covers the whole list.
            foreach (var entity in entitiesList)
            {
                request.Resources.Add(new RulesEvaluationRequestItem
                {
                    ResourceType = entity.GetType().Name,
                    EvaluationId = entity.Id,
                    AuthorizationProperties = entity.ToDictionary()
                });

            }

            try
            {
                var rulesEvaluationResponse = await _qrsClient.EvaluateRules(request);

                // This is a lazy query; the next statement re-runs it over the response for each
                // entity.
                var rulesEvaluationResponseRead = rulesEvaluationResponse.Where(i => i.Privileges.Contains(SecurityActions.Read));

                // Input order is kept and matching is by Id, so entities that share an Id are kept
                // or dropped together. Example: for input [A, B, C] with a reply giving A with
                // Read and B without, the result is [A]; C is dropped because it is absent from
                // the reply.
                return entitiesList.Where(entity => rulesEvaluationResponseRead.Any(i => i.EvaluationId.Equals(entity.Id))).ToList(); 
            }
            catch(Exception ex)
            {
                _logger.LogError("Error when evaluating access rules", ex);
                throw;
            }
        }

        public async Task<T> Filter<T>(T entity) where T : PersistentModel, new()
        {
            if (entity == null)
            {
                // Null input gives null without contacting the rules client.
                return default(T);
            }

            var request = new RulesEvaluationRequest
            {
                Resources = new List<RulesEvaluationRequestItem>
                {
                    new RulesEvaluationRequestItem
                    {
                        ResourceType = entity.GetType().Name,
                        EvaluationId = entity.Id,
                        AuthorizationProperties = entity.ToDictionary()
                    }
                },
                Privileges = new List<SecurityActions>
                {
                    SecurityActions.Read
                }
            };
            try
            {
                var rulesEvaluationResponse = await _qrsClient.EvaluateRules(request);
                // If Read appears on any reply item, the same instance is returned; otherwise the
                // result is null.
                return rulesEvaluationResponse.Any(i => i.Privileges.Contains(SecurityActions.Read)) == false ? default(T) : entity;
            }
            catch(Exception ex)
            {
                _logger.LogError("Error when evaluating access rules", ex);
                throw;
            }
        }

        public async Task<IEnumerable<SecurityActions>> GetPrivileges<T>(T entity) where T : PersistentModel, new()
        {
            if (entity == null)
            {
                // A null entity gives an empty list rather than an exception.
                return new List<SecurityActions>();
            }

            var request = new RulesEvaluationRequest
            {
                Resources = new List<RulesEvaluationRequestItem>
                {
                    new RulesEvaluationRequestItem
                    {
                        ResourceType = entity.GetType().Name,
                        EvaluationId = entity.Id,
                        AuthorizationProperties = entity.ToDictionary()
                    }
                },
                Privileges = new List<SecurityActions>
                {
                    SecurityActions.Create,
                    SecurityActions.Read,
                    SecurityActions.Update,
                    SecurityActions.Delete
                }
            };
            // There is no try/catch here, so failures propagate without being logged.
            var rulesEvaluationResponse = await _qrsClient.EvaluateRules(request);
            // Only the first reply item counts, which matches the single resource sent. An empty
            // reply gives an empty list.
            var result = rulesEvaluationResponse.ToList().FirstOrDefault();
            return result == null ? new List<SecurityActions>() : result.Privileges;
        }

        // This method inspects all the headers supplied in the http request and sets
        // HTTP headers with the prefix "x-garvovex-" (except the XSRFTOKEN header) in the QRS client
        private void SetGarvovexHeaders()
        {
            // Keys are matched by prefix without regard to case, and a header with several values
            // becomes one comma-joined string through StringValues.ToString. Example: a request
            // that carries the user header as u1, plus the xrfkey header and Accept, yields a
            // single entry: the user header with u1.
            var headers = _httpContextAccessor.HttpContext.Request.Headers
                                   .Where(header => header.Key.StartsWith(GarvovexSenseHeaderPrefix, StringComparison.OrdinalIgnoreCase) 
                                                    && !header.Key.Equals(GarvovexSenseXrfkeyHeader, StringComparison.OrdinalIgnoreCase))
                                   .ToDictionary(x => x.Key, x => x.Value.ToString());

            // The check ignores case, so a user header already copied under different casing is
            // not added twice. When no user header is present, an empty user value is sent
            // explicitly.
            if (!headers.Any(header => header.Key.Equals(GarvovexSenseUserHeader, StringComparison.OrdinalIgnoreCase)))
            {
                headers[GarvovexSenseUserHeader] = string.Empty;
            }
            
            _qrsClient.SetHeaders(headers);
        }
    }
}
