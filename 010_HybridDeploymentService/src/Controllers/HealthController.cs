using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace HybridDeploymentService.Controllers
{
    /// <summary>
    /// Healthcheck controller
    /// </summary>
    [ApiVersionNeutral]
    [Route("[controller]")]
    [AllowAnonymous]
    public class HealthController : Controller
    {
        /// <summary>
        /// Checks the health of the service api
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ProducesResponseType(200)]
        public IActionResult CheckHealth()
        {
            return Ok();
        }
    }
}
