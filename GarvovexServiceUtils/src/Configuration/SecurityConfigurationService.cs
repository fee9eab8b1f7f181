namespace Garvovex.ServiceUtils.Configuration
{
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.Extensions.Configuration;

    /// <summary>
    /// Startup configuration holding the authentication, server and authorization settings.
    /// </summary>
    public abstract class SecurityConfigurationService : IStartupConfigurationService
    {
        protected SecurityConfigurationService(JwtAuthenticationConfiguration jwtAuthenticationConfig, IServerConfiguration serverConfig, AuthorizationConfiguration authorizationConfig)
        {
            JwtAuthenticationConfig = jwtAuthenticationConfig;
            ServerConfig = serverConfig;
            AuthorizationConfig = authorizationConfig;
        }

        public JwtAuthenticationConfiguration JwtAuthenticationConfig { get; set; }

        public IServerConfiguration ServerConfig { get; set; }

        public AuthorizationConfiguration AuthorizationConfig { get; set; }

        /// <inheritdoc />
        public abstract void ConfigureEnvironment(IHostingEnvironment env, IConfiguration configuration);

        /// <summary>
        /// Adds the authentication middleware when JWT authentication is enabled; the service
        /// that enables it registers its authentication schemes.
        /// </summary>
        public virtual void Configure(IApplicationBuilder app)
        {
            if (JwtAuthenticationConfig != null && JwtAuthenticationConfig.Enable)
            {
                app.UseAuthentication();
            }
        }
    }
}
