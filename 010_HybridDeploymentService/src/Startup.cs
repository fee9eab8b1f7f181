/*
 * Sets up the web application in three steps that the host calls in order: the constructor, then
 * ConfigureServices, then Configure. The constructor wires logging and passes configuration to the
 * startup configuration service. ConfigureServices registers versioned MVC, Swagger,
 * authorization, a Marten document store, encryption, HTTP clients and domain services. Configure
 * builds the request pipeline. Fields set in the constructor, such as _environment and _logger,
 * are therefore ready when the service factories run. Several registrations are lambdas that run
 * only when the service is first resolved, so configuration sections are read at registration but
 * the store and the cipher are created later.
 */
using HybridDeploymentService.DataAccess;
using Marten;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ApiExplorer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Npgsql;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.Persistence.Pgsql;
using Garvovex.ServiceUtils.Security.Cryptography;
using Garvovex.ServiceUtils.Services;
using Garvovex.ServiceUtils.Swagger;
using Swashbuckle.AspNetCore.Swagger;
using Microsoft.OpenApi;
using Garvovex.ServiceUtils.Validation;
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Elastic;
using HybridDeploymentService.Extensions;
using HybridDeploymentService.License;
using HybridDeploymentService.Sense;
using HybridDeploymentService.Token;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Garvovex.ServiceUtils.Security.Certificates;
using HybridDeploymentService.Crypto;

namespace HybridDeploymentService
{
	public class Startup
	{
		private readonly ILogger _logger;
		private readonly IHostingEnvironment _environment;

		public Startup(
			IHostingEnvironment env,
			ILoggerFactory loggerFactory,
			IStartupConfigurationService startupConfigurationService,
			IConfiguration configuration)
		{
			StartupConfigurationService = startupConfigurationService;
			Configuration = configuration;

			// Assigned before the CreateLogger call below, which goes through the same
			// LoggingProvider.
			LoggingProvider.LoggerFactory = loggerFactory;
			_logger = LoggingProvider.CreateLogger<Startup>();
			_logger.LogInformation("{system_info}", new SystemInfo());

			_environment = env;
			// Runs in the constructor so the service holds its settings before Configure hands it
			// the application builder.
			StartupConfigurationService.ConfigureEnvironment(_environment, Configuration);
		}

		public IConfiguration Configuration { get; }

		private IStartupConfigurationService StartupConfigurationService { get; }

		public void Configure(
			IApplicationBuilder app,
			IHostingEnvironment env,
			IApplicationLifetime appLifetime,
			IApiVersionDescriptionProvider provider)
		{
            // Added ahead of the middleware below, so whatever it adds to the pipeline sees each
            // request first.
            StartupConfigurationService.Configure(app);
        
            app.Use(async (context, nextMiddleware) =>
            {
				// OnStarting fires just before headers are sent, so this value replaces any
				// Cache-Control set by a controller and still applies when later middleware writes
				// the response.
				context.Response.OnStarting(() =>
				{
                context.Response.Headers["Cache-Control"] = "no-cache, max-age=0";
                return Task.CompletedTask;
				});
                await nextMiddleware.Invoke();
            });

			app.UseMvc(routes =>
			{
				routes.MapRoute(
					name: "default",
					template: "{controller=Home}/{action=Index}/{id?}");
			});

			// Both Swagger flags must hold "true" or "false", in any letter case. A missing or
			// other value makes bool.Parse throw during Configure. The UI is served only when the
			// JSON documents are.
			if (bool.Parse(Configuration["Swagger:Enable"]))
			{
				app.UseSwagger();

				if (bool.Parse(Configuration["Swagger:EnableUi"]))
				{
					app.UseSwaggerUI(options =>
					{
						// Adds one UI entry per API version group. For example, group v1 maps to
						// /swagger/v1/swagger.json and is labelled V1.
						foreach (var description in provider.ApiVersionDescriptions)
						{
							options.SwaggerEndpoint(
								$"/swagger/{description.GroupName}/swagger.json",
								description.GroupName.ToUpperInvariant());
						}
                    });
				}
			}
		}

		public void ConfigureServices(IServiceCollection services)
        {
            // configured here because section settings may come from Startup services
            var postgresConfig = Configuration.CreateOrDefault<PostgresConfiguration>("Postgres");

            // API versioning 5 versions only [ApiController] controllers unless UseApiBehavior is off.
            services.AddApiVersioning(options =>
            {
                options.ReportApiVersions = true;
                options.UseApiBehavior = false;
            });
            // 'v' is a literal and V stands for the version, so version 1.0 gives the group name
            // v1. The same name is used for the Swagger documents and endpoints.
            services.AddVersionedApiExplorer(options => options.GroupNameFormat = "'v'V");

            services.AddSwaggerGen(
                options =>
                {
                    // A separate provider is built here only to read the discovered API versions.
                    // One Swagger document is declared per version group.
                    var provider = services.BuildServiceProvider().GetRequiredService<IApiVersionDescriptionProvider>();
                    foreach (var description in provider.ApiVersionDescriptions)
                    {
                        options.SwaggerDoc(
                            description.GroupName,
                            new OpenApiInfo
                            {
                                Title = $"Hybrid Deployment Service API",
                                Description = "Service to manage credentials related to hybrid connectivity between deployments.",
                                Version = GetSemanticVersion(description),
                                TermsOfService = new Uri("None", UriKind.Relative)
                            });
                    }

                    options.OperationFilter<SwaggerDefaultValues>();
                    options.OperationFilter<ApiGovernanceFilter>();

                    var commentsFilename = "HybridDeploymentService.xml";
                    options.IncludeXmlComments(commentsFilename);
                });

            services.AddSingleton<CertificatesProviderService>();

            // set authorization rules based on config settings
            var authorizationConfig = Configuration.GetSection("Authorization").Create<AuthorizationConfiguration>();
            services.AddAuthorization(authorizationConfig.CreateService().Apply);

            // add Marten document store
            services.AddSingleton<ISessionProvider>(p =>
            {
                // On Windows the factory gets a machine-key cipher; on other platforms Cipher
                // stays null. Debug is on only in the Development environment.
                var factory = new DbConnectionFactory(p.GetService<CertificatesProviderService>(), LoggingProvider.LoggerFactory)
                {
                    Cipher = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? new MachineKeyDataCipher() : null,
                    Debug = _environment.IsDevelopment()
                };

                // Only logs the choice. A null Security section counts as not secure.
                if (postgresConfig.Security != null && postgresConfig.Security.Enable)
                {
                    _logger.LogDebug("Creating document store with a secure connection");
                }
                else
                {
                    _logger.LogDebug("Creating document store with a un-secure connection");
                }

                var documentStore = DocumentStore.For(config =>
                {
                    // Every Marten connection uses the factory's connection string, so secure or plain
                    // connection settings apply to each one.
                    config.Connection(factory.Create(postgresConfig, CancellationToken.None).ConnectionString);
                    // All Marten documents for this service are stored in this schema.
                    config.DatabaseSchemaName = "hybrid_deployment_service";
                }); 

                // The store is built once for the singleton; each call of the delegate gives a new
                // UnitOfWork over that shared store.
                return new SessionProvider(() => new UnitOfWork(documentStore));
            });



            // add encryption service
            services.AddSingleton<IEncryptionService>(p =>
            {
                var encryptionConfigSection = Configuration.GetSection("Encryption");

                // Built on first resolve, then reused for the life of the process.
                return new EncryptionService(encryptionConfigSection?.Create<EncryptionConfiguration>());
            });

            // Endpoint routing is off so that the UseMvc route table in Configure is used.
            // Newtonsoft.Json replaces the default serializer.
            services.AddMvc(options => options.EnableEndpointRouting = false).AddNewtonsoftJson();
            services.AddMemoryCache();
            services.AddHttpContextAccessor();

            // HTTP clients of the repository service (QRS), of the deployments' token endpoints
            // and of the deployments themselves
            services.AddQrsHttpClient(Configuration.CreateOrDefault<QrsConfiguration>("Qrs"));
            services.AddTokenHttpClient(Configuration.CreateOrDefault<TokenRequestConfig>("TokenRequest"));
            services.AddElasticHttpClient(Configuration.CreateOrDefault<ElasticConfiguration>("Elastic"));

            // The licence check wraps the access control that "AccessControl:Enable" selects. The
            // QRS authorization takes the caller's headers, so it lives for one request.
            var accessControlConfig = Configuration.CreateOrDefault<AccessControlConfiguration>("AccessControl");
            services.AddSingleton<IValidationService, QrsLicenseValidationService>();
            // With AccessControl:Enable false, the inner check is a
            // PassThroughAuthorizationService instead of the QRS one. The flag is read once, at
            // registration, not per request.
            services.AddScoped<IAuthorizationService>(p => new LicensingAuthorizationService(
                p.GetRequiredService<IValidationService>(),
                accessControlConfig.Enable
                    ? ActivatorUtilities.CreateInstance<QrsAuthorizationService>(p)
                    : new PassThroughAuthorizationService()));

            services.AddScoped<IDeploymentsService, DeploymentsService>();
            services.AddScoped<ITokenService, TokenService>();
            // Transient, so every resolve gives a new factory.
            services.AddTransient<IElasticClientFactory, ElasticClientFactory>();
            // The settings object is read once at registration and shared as a single instance.
            services.AddSingleton<ILocalBearerTokenConfiguration>(Configuration.CreateOrDefault<LocalBearerTokenConfiguration>("LocalBearerToken"));
            services.AddSingleton<IAsymmetricKeyFactory, AsymmetricKeyFactory>();
            services.AddSingleton<IBearerTokenGenerator, JwtBearerTokenGenerator>();
        }

        private static string GetSemanticVersion(ApiVersionDescription description)
        {
            // Only the major version is used and the rest is fixed; for example, API version 2.1
            // gives 2.6.0.
            return $"{description.ApiVersion.MajorVersion}.6.0";
        }
	}
}
