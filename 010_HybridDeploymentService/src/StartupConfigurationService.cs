/*
 * Supplies the security base class with JWT, server and authorization settings read from
 * configuration. These settings start as null and are set only once ConfigureEnvironment runs.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Garvovex.ServiceUtils.Configuration;

namespace HybridDeploymentService
{
    public class StartupConfigurationService : SecurityConfigurationService
    {
        public StartupConfigurationService() : base((JwtAuthenticationConfiguration)null, (IServerConfiguration)null, (AuthorizationConfiguration)null)
        {
        }

        public override void ConfigureEnvironment(IHostingEnvironment env, IConfiguration configuration)
        {
            // Filled here rather than in the constructor because configuration reaches this class
            // only when Startup calls this method.
            JwtAuthenticationConfig = configuration.GetSection("JwtAuthentication").Create<JwtAuthenticationConfiguration>();
            ServerConfig = configuration.CreateOrDefault<ServerConfiguration>("Server");
            AuthorizationConfig = configuration.GetSection("Authorization").Create<AuthorizationConfiguration>();
        }
    }
}
