namespace Garvovex.ServiceUtils.Configuration
{
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.Extensions.Configuration;

    /// <summary>
    /// Reads a service's startup settings and adds the middleware they ask for.
    /// </summary>
    public interface IStartupConfigurationService
    {
        /// <summary>
        /// Reads the settings from the configuration; called once from Startup's constructor.
        /// </summary>
        void ConfigureEnvironment(IHostingEnvironment env, IConfiguration configuration);

        /// <summary>
        /// Adds the middleware the settings ask for, ahead of the service's own.
        /// </summary>
        void Configure(IApplicationBuilder app);
    }
}
