namespace QibWebchatService.Controllers
{
    using Microsoft.AspNetCore.Mvc;

    /// <summary>
    /// Exposes a method for checking the health status of the service
    /// </summary>
    [ApiVersionNeutral]
    [Route("[controller]")]
    public class HealthController : ControllerBase
    {
        /// <summary>
        /// GET /health
        /// Returns a 200 status code when the service is up.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(200)]
        public IActionResult CheckHealth()
        {
            // Returns 200 whenever the app can serve requests at all. No dependencies are checked.
            return this.Ok();
        }
    }
}
