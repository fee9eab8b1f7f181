namespace QibWebchatService
{
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.Extensions.Configuration;
    using Garvovex.ServiceUtils.Configuration;

    /// <summary>
    /// Default Startup Configuration Service
    /// </summary>
    public class StartupConfigurationService : SecurityConfigurationService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartupConfigurationService" /> class.
        /// </summary>
        public StartupConfigurationService()
            : base(null, null, null)
        {
        }

        /// <summary>
        /// Configures this instance and underlying configurations.
        /// </summary>
        /// <param name="env">
        /// The environment.
        /// </param>
        /// <param name="configuration">
        /// The configuration root.
        /// </param>
        public override void ConfigureEnvironment(IHostingEnvironment env, IConfiguration configuration)
        {
            // The JwtAuthentication and Authorization sections are read directly. Server falls
            // back to a default if missing.
            this.JwtAuthenticationConfig = configuration.GetSection("JwtAuthentication").Create<JwtAuthenticationConfiguration>();
            this.ServerConfig = configuration.CreateOrDefault<ServerConfiguration>("Server");
            this.AuthorizationConfig = configuration.GetSection("Authorization").Create<AuthorizationConfiguration>();
        }
    }
}
