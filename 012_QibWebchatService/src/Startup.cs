namespace QibWebchatService
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Mvc.ApiExplorer;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Garvovex.ServiceUtils.Configuration;
    using Garvovex.ServiceUtils.Logging;
    using Garvovex.ServiceUtils.Swagger;
    using Swashbuckle.AspNetCore.Swagger;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Microsoft.AspNetCore.Mvc.Versioning;

    /// <summary>
    ///     Startup class for server.
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// The current Api Version of the service
        /// </summary>
        private const string ApiVersion = "1.0.0";

        /// <summary>
        ///     Used environment
        /// </summary>
        private readonly IHostingEnvironment _environment;

        /// <summary>
        ///     The logger.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        ///     Initializes a new instance of the <see cref="Startup" /> class.
        /// </summary>
        /// <param name="env">
        ///     The environment.
        /// </param>
        /// <param name="loggerFactory">
        ///     The logger factory.
        /// </param>
        /// <param name="startupConfigurationService">
        ///     The startup configuration service.
        /// </param>
        /// <param name="configuration">
        ///     The configuration root
        /// </param>
        public Startup(
            IHostingEnvironment env,
            ILoggerFactory loggerFactory,
            IStartupConfigurationService startupConfigurationService,
            IConfiguration configuration)
        {
            this.StartupConfigurationService = startupConfigurationService;

            this.Configuration = configuration;
            // The shared logger factory is set before CreateLogger is called on the next line.
            LoggingProvider.LoggerFactory = loggerFactory;

            this._logger = LoggingProvider.CreateLogger<Startup>();
            this._logger.LogInformation(@"{system_info}", new SystemInfo());

            //  here we configure environment of our StartupConfig instance, so we will have correct values whole the execution
            this._environment = env;
            // Environment and configuration are applied to the singleton service here, before
            // Configure uses it.
            this.StartupConfigurationService.ConfigureEnvironment(env, this.Configuration);
        }

        /// <summary>
        ///     Gets the configuration.
        /// </summary>
        /// <value>
        ///     The configuration.
        /// </value>
        public IConfiguration Configuration { get; }

        /// <summary>
        /// Gets the Startup Configuration Service.
        /// </summary>
        private IStartupConfigurationService StartupConfigurationService { get; }

        /// <summary>
        ///     Registers MVC with API versioning and Swagger.
        /// </summary>
        /// <param name="services">
        ///     The service collection.
        /// </param>
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddMvc(options => options.EnableEndpointRouting = false);
            // API versioning 5 versions only [ApiController] controllers unless UseApiBehavior is off.
            services.AddApiVersioning(options =>
            {
                options.ReportApiVersions = true;
                options.UseApiBehavior = false;
            });
            services.AddVersionedApiExplorer(options => options.GroupNameFormat = "'v'V");
            services.AddSwaggerGen(options =>
            {
                var provider = services.BuildServiceProvider().GetRequiredService<IApiVersionDescriptionProvider>();
                foreach (var description in provider.ApiVersionDescriptions)
                {
                    options.SwaggerDoc(description.GroupName, new Microsoft.OpenApi.OpenApiInfo { Title = "QIB Webchat Service API", Version = ApiVersion });
                }
            });
        }

        /// <summary>
        ///     This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        /// </summary>
        /// <param name="app">
        ///     The application.
        /// </param>
        /// <param name="env">
        ///     The hosting environment.
        /// </param>
        /// <param name="appLifetime">
        ///     Allows subscribing to host events
        /// </param>
        /// <param name="provider">
        ///     API version description provider
        /// </param>
        public void Configure(IApplicationBuilder app, IHostingEnvironment env, IApplicationLifetime appLifetime, IApiVersionDescriptionProvider provider)
        {
            // The startup service's own middleware is registered first, ahead of the header
            // middleware and MVC.
            this.StartupConfigurationService.Configure(app);

            app.Use(async (context, nextMiddleware) =>
            {
                // Headers cannot be changed once the response has begun, so the header is added in
                // OnStarting, just before the first byte is sent.
                context.Response.OnStarting(() =>
                {
                    // Every response is marked not cacheable.
                    context.Response.Headers["Cache-Control"] = "no-store, no-cache, max-age=0";
                    return Task.CompletedTask;
                });

                await nextMiddleware();
            });

            app.UseMvc(
                routes =>
                {
                    // A request with no controller or action goes to Setup/Index.
                    routes.MapRoute(
                        "default",
                        "{controller=Setup}/{action=Index}");
                });

            // bool.Parse throws when the key is missing or not "true" or "false", so
            // Swagger:Enable must be present in configuration.
            if (bool.Parse(this.Configuration["Swagger:Enable"]))
            {
                app.UseSwagger();

                // Swagger:EnableUi is read only when Swagger:Enable is true, and then it must also
                // be a valid boolean.
                if (bool.Parse(this.Configuration["Swagger:EnableUi"]))
                {
                    app.UseSwaggerUI(options =>
                    {
                        //  build a swagger endpoint for each discovered API version
                        foreach (var version in provider.ApiVersionDescriptions)
                        {
                            // One UI entry for each API version group, each pointing at that
                            // group's swagger.json.
                            options.SwaggerEndpoint($"/swagger/{version.GroupName}/swagger.json", version.GroupName.ToUpperInvariant());
                        }
                    });
                }
            }
        }
    }
}
