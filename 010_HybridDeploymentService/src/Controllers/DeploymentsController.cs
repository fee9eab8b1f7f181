/*
 * Exposes versioned HTTP endpoints that list, read, create, update and delete deployments. They
 * also fetch deployment tokens and token configs, report privileges and test connections. Most
 * reads go through the deployments service's filtered lookups and return 404 when nothing comes
 * back. Writes first ask the authorization service about the target and return a bare 403 when
 * refused. Create and update get a token for the submitted deployment and probe its service URL
 * with it; a failed probe is rejected unless the deployment uses a local bearer token. Where
 * caught, TokenException becomes 400 and constraint violations become 409.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Exceptions;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense.Model;
using HybridDeploymentService.Token;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;

namespace HybridDeploymentService.Controllers
{
    [ApiVersion("1.0")]
    [Route("v{version:apiVersion}/[controller]")]
    [ValidateModel]
    public class DeploymentsController : ControllerBase
    {
        /// <summary>
        /// The default audience is written into a new deployment whose Audience is null or empty.
        /// Updates do not apply it.
        /// </summary>
        private const string Audience = "garvovex.api";
        private readonly ILogger _logger;
        private readonly IAuthorizationService _authorizationService;
        private readonly IDeploymentsService _deploymentsService;
        private readonly ITokenService _tokenService;

        public DeploymentsController(IAuthorizationService authorizationService, IDeploymentsService deploymentsService, ITokenService tokenService)
        {
            _logger = LoggingProvider.CreateLogger<DeploymentsController>();
            _authorizationService = authorizationService;
            _deploymentsService = deploymentsService;
            _tokenService = tokenService;
        }

        /// <summary>
        /// Gets an oauth token for the given deployment
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [HttpGet("{id}/token")]
        [ProducesResponseType(typeof(OauthToken), 200)]
        public async Task<IActionResult> GetToken(Guid id)
        {
            try
            {
                // A null result from the filtered lookup gives 404 before any token is requested,
                // so a token is issued only for a deployment this lookup returns.
                var deployment = await _deploymentsService.GetFilteredDeployment(id);
                if (deployment == null)
                {
                    return NotFound();
                }

                // The token is fetched by id, not by the loaded deployment object, unlike the
                // create, update and connection-check paths.
                var token = await _tokenService.GetToken(id);

                if (token == null)
                {
                    return NotFound();
                }

                return new ObjectResult(token);
            }
            catch (TokenException tex)
            {
                // Token errors surface as 400 carrying the exception message.
                return BadRequest(tex.Message);
            }
        }

        /// <summary>
        /// Gets an elastic config file for token authentication for the given deployment
        /// </summary>
        /// <param name="id"></param>
        /// <param name="qcsFormat"></param>
        /// <returns></returns>
        [HttpGet("{id}/elastictokenconfig")]
        [ProducesResponseType(typeof(string), 200)]
        public async Task<IActionResult> GetElasticTokenConfig(Guid id, bool qcsFormat = false)
        {
            try
            {
                // No deployment lookup comes before this call, so a null result from the token
                // service alone gives 404.
                var elasticTokenConfigFile = await _tokenService.GetElasticTokenConfig(id, qcsFormat);

                if (elasticTokenConfigFile == null)
                {
                    return NotFound();
                }

                return new ObjectResult(elasticTokenConfigFile);
            }
            catch (TokenException tex)
            {
                _logger.LogWarning(tex.Message);
                return BadRequest(tex.Message);
            }
            catch (HttpRequestException e)
            {
                // HTTP failures while building the config are reported as 400 with the underlying
                // message, not as a server error.
                var message = $"Failed to generate Elastic token config, reason = {e.Message}";
                _logger.LogWarning(message);
                return BadRequest(message);
            }
        }

        /// <summary>
        /// Gets an object containing privileges for the specified deployment. If no deployment is specified, static privileges are returned.
        /// </summary>
        /// <param name="deploymentId"></param>
        /// <returns></returns>
        [HttpGet("privileges")]
        public async Task<IActionResult> GetPrivileges(Guid? deploymentId)
        {
            Deployment deployment;
            // A missing or empty id falls back to a placeholder whose Id is Guid.Empty, which asks
            // for privileges on a deployment in general. A real id must pass the filtered lookup
            // first. Example: with no query id, the pass-through service returns all four actions
            // for the placeholder.
            if (deploymentId.HasValue && deploymentId != Guid.Empty)
            {
                deployment = await _deploymentsService.GetFilteredDeployment(deploymentId.Value);
                if (deployment == null)
                {
                    return NotFound();
                }
            }
            else
            {
                deployment = new Deployment { Id = Guid.Empty };
            }

            var privileges = await _authorizationService.GetPrivileges(deployment);
            return new ObjectResult(privileges);
        }

        /// <summary>
        /// Gets all hybrid deployments.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public async Task<IActionResult> Get(int? top, int? skip)
        {
            // top and skip are forwarded unchanged, nulls included.
            return new ObjectResult(await _deploymentsService.GetFilteredDeployments(top, skip));
        }

        /// <summary>
        /// Gets a hybrid deployment given ID.
        /// </summary>
        /// <param name="id">The hybrid deployment ID</param>
        /// <returns></returns>
        [HttpGet("{id}")]
        public async Task<IActionResult> Get(Guid id)
        {
            var deployment = await _deploymentsService.GetFilteredDeployment(id);
            if (deployment == null)
            {
                return NotFound();
            }

            return new ObjectResult(deployment);
        }

        /// <summary>
        /// Updates an existing hybrid deployment.
        /// </summary>
        /// <param name="id">The hybrid deployment ID</param>
        /// <param name="deployment">The hybrid deployment data</param>
        /// <returns></returns>
        [HttpPut("{id}")]
        public async Task<IActionResult> Put(Guid id, [FromBody] Deployment deployment)
        {
            try
            {
                // The route id overwrites any id in the body, so both authorization checks and the
                // update use the route value.
                deployment.Id = id;
                var existingDeployment = await _deploymentsService.GetDeployment(id);
                // Both the stored state, or a placeholder when none exists, and the submitted
                // state must be allowed. The second check is skipped once the first fails. Because
                // this check runs before the existence test, a refused caller gets 403 whether or
                // not the id exists.
                if (!await _authorizationService.IsAuthorized(EntityOperation.Update, existingDeployment ?? new Deployment { Id = id })
                    || !await _authorizationService.IsAuthorized(EntityOperation.Update, deployment))
                {
                    return Forbidden();
                }

                // This is reached only after authorization passes, so only authorized callers ever
                // see this 404.
                if (existingDeployment == null)
                {
                    _logger.LogError("Can't update {id}, no instance found in database", id);
                    return NotFound();
                }

                // The token and the URL probe both use the submitted deployment, not the stored
                // one.
                var token = await _tokenService.GetToken(deployment);
                var checkResult = await _deploymentsService.CheckServiceUrl(deployment, token.AccessToken);

                // A failed probe blocks the update unless LocalBearerToken is set. With that flag
                // set, the update proceeds even when the URL check fails.
                if (!checkResult.IsSuccessful && !deployment.LocalBearerToken)
                {
                    return BadRequest(checkResult.UnsuccessfulMessage);
                }

                var result = await _deploymentsService.UpdateDeployment(deployment);
                return Ok(result);
            }
            catch (Deployments.Constraints.ConstraintViolationException ex)
            {
                // Constraint violations from the service become 409 with the exception message.
                return new ConflictObjectResult(ex.Message);
            }
            catch (TokenException)
            {
                // The body's deployment is still in scope here, so its name and client id go into
                // both the log entry and the 400 text.
                _logger.LogError("Failed to retrieve a token for deployment name = {name} with clientId = {clientId}, result = {result}",deployment.Name,deployment.ClientId, HttpStatusCode.BadRequest);
                return BadRequest("Failed to retrieve a token for deployment name = " + deployment.Name + " with clientId = " + deployment.ClientId);
            }
        }

        /// <summary>
        /// Creates a new deployment
        /// </summary>
        /// <param name="deployment">The hybrid deployment data</param>
        /// <returns></returns>
        [HttpPost]
        public async Task<IActionResult> Post([FromBody] Deployment deployment)
        {
            try
            {
                // Authorization runs before the id is assigned and the audience defaulted. A
                // request without an id is therefore checked with Guid.Empty as its Id, and with
                // the audience exactly as submitted.
                if (!await _authorizationService.IsAuthorized(EntityOperation.Create, deployment))
                {
                    return Forbidden();
                }

                if (string.IsNullOrEmpty(deployment.Audience))
                {
                    deployment.Audience = Audience;
                }

                // Only a caller-supplied id is checked for a clash, and an existing one gives 409
                // with no body. Example: when the body Id is empty, missingId is true, the lookup
                // is skipped, and a new Guid is assigned below.
                var missingId = deployment.Id == Guid.Empty;
                if (!missingId && await _deploymentsService.GetDeployment(deployment.Id) != null)
                {
                    _logger.LogError("Cannot add deployment with id = {deploymentId} since there already exists a deployment with the same Id.", deployment.Id);
                    return new ConflictResult();
                }
                
                deployment.Id = missingId ? Guid.NewGuid() : deployment.Id;

                var token = await _tokenService.GetToken(deployment);
                var checkResult = await _deploymentsService.CheckServiceUrl(deployment, token.AccessToken);

                if (!checkResult.IsSuccessful && !deployment.LocalBearerToken)
                {
                    return BadRequest(checkResult.UnsuccessfulMessage);
                }

                var returnDeployment = await _deploymentsService.InsertDeployment(deployment);                
                // 201 Created is returned only when the server generated the id; a caller-supplied
                // id gets 200 with the same body.
                if (missingId)
                {
                    // Url.Action builds the path for the Get action with the new id, and ToLower
                    // lowercases the whole location, id included.
                    return Created(Url.Action("Get", new { id = returnDeployment.Id }).ToLower(), returnDeployment);
                }

                return Ok(returnDeployment);
            }
            catch (Deployments.Constraints.ConstraintViolationException ex)
            {
                return new ConflictObjectResult(ex.Message);
            }
            catch (TokenException)
            {
                _logger.LogError("Failed to retrieve a token for deployment name = {name} with clientId = {clientId}, result = {result}",deployment.Name,deployment.ClientId, HttpStatusCode.BadRequest);
                return BadRequest("Failed to retrieve a token for deployment name = " + deployment.Name + " with clientId = " + deployment.ClientId);
            }
        }

        /// <summary>
        /// Deletes an existing hybrid deployment.
        /// </summary>
        /// <param name="id">The hybrid deployment ID</param>
        /// <returns></returns>
        [HttpDelete("{id}")]
        public async Task<IActionResult> Delete(Guid id)
        {
            // This uses GetDeployment, not the filtered lookup that the read endpoints use.
            var deployment = await _deploymentsService.GetDeployment(id);
            
            // A missing deployment is still checked against a placeholder with the requested id.
            // Refused callers therefore get 403 before the 404 below could show whether the id
            // exists.
            if (!await _authorizationService.IsAuthorized(EntityOperation.Delete, deployment ?? new Deployment { Id = id }))
            {
                return Forbidden();
            }

            if (deployment == null)
            {
                return NotFound();
            }

            await _deploymentsService.DeleteDeployment(id);
            // Returns 204 with no body once the service call completes.
            return NoContent();
        }

        /// <summary>
        /// Checks if connection details are valid for the given deployment
        /// </summary>
        /// <param name="id">The hybrid deployment ID</param>
        /// <returns>A list of <see cref="DeploymentConnectionCheckResult"/></returns>
        [HttpGet("{id}/checkconnection")]
        [ProducesResponseType(typeof(List<DeploymentConnectionCheckResult>), 200)]
        public async Task<IActionResult> CheckConnection(Guid id)
        {
            try
            {
                // Visibility is gated the same way as the read endpoints: null from the filtered
                // lookup gives 404.
                var deployment = await _deploymentsService.GetFilteredDeployment(id);
                if (deployment == null)
                {
                    return NotFound();
                }

                var token = await _tokenService.GetToken(deployment);
                var checkResult = await _deploymentsService.CheckServiceUrl(deployment, token.AccessToken);

                // The individual check results are returned whatever the overall outcome. Unlike
                // create and update, a failed probe is not turned into 400.
                return new ObjectResult(checkResult.DeploymentConnectionCheckResults);
            }
            catch (TokenException tex)
            {
                return BadRequest(tex.Message);
            }
        }

        private static IActionResult Forbidden()
        {
            // Returns a bare 403 status with no body. Unlike ControllerBase.Forbid, it does not go
            // through an authentication scheme's forbid handling.
            return new StatusCodeResult(403);
        }
    }
}
