using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Garvovex.ServiceUtils.Validation.Filters;

namespace HybridDeploymentService.Controllers
{
    /// <summary>
    /// Controller for the license endpoints
    /// </summary>
    [ApiVersion("1.0")]
    [Route("v{version:apiVersion}/[controller]")]
    [AllowAnonymous]
    [RequireValidation]
    public class LicenseController : Controller
    {
        /// <summary>
        /// Validates the license
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ProducesResponseType(200), ProducesResponseType(401)]
        public IActionResult Get()
        {
            return Ok();
        }
    }
}
