/*
 * Answers GET /Health with an empty 200 response, outside API versioning, so callers can check
 * that the service is running.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace QdcCatalogService.Controllers
{
    [ApiVersionNeutral]
    [Route("[controller]")]
    public class HealthController : ControllerBase
    {
        [HttpGet]
        [ProducesResponseType(200)]
        public IActionResult CheckHealth()
        {
            return Ok();
        }
    }
}
