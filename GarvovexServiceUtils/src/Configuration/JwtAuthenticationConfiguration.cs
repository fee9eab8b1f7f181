namespace Garvovex.ServiceUtils.Configuration
{
    /// <summary>
    /// Settings of section "JwtAuthentication".
    /// </summary>
    public class JwtAuthenticationConfiguration
    {
        /// <summary>
        /// Whether requests pass through the authentication middleware.
        /// </summary>
        public bool Enable { get; set; }
    }
}
