using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Http.Extensions;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.Persistence.Pgsql;
using Garvovex.ServiceUtils.Security.Cryptography;
using Garvovex.ServiceUtils.Services;
using Marten;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using QdcCatalogService.DataAccess;
using QdcCatalogService.QdcProxy;
using QdcCatalogService.Sense;

namespace QdcCatalogService
{
    public class Startup
    {
        private readonly IHostingEnvironment _environment;

        public Startup(IHostingEnvironment env, ILoggerFactory loggerFactory, IConfiguration configuration)
        {
            LoggingProvider.LoggerFactory = loggerFactory;
            _environment = env;
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            var postgresConfig = Configuration.CreateOrDefault<PostgresConfiguration>("Postgres");

            services.AddMvc(options => options.EnableEndpointRouting = false);
            services.AddApiVersioning(options => options.UseApiBehavior = false);
            // Forbid() answers through the default scheme.
            services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer();

            services.AddSingleton<CertificatesProviderService>();
            services.AddSingleton<IDbConnectionFactory>(p => new DbConnectionFactory(p.GetService<CertificatesProviderService>(), p.GetService<ILoggerFactory>())
            {
                Cipher = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? new MachineKeyDataCipher() : null
            });
            services.AddSingleton<IConfigurationModifier>(new ConfigurationModifier(Path.Combine(_environment.ContentRootPath, "appsettings.json")));
            services.AddSingleton<IDataConnectionService, PGConnectionService>();

            services.AddSingleton<ISessionProvider>(p =>
            {
                var factory = (DbConnectionFactory)p.GetRequiredService<IDbConnectionFactory>();
                var documentStore = DocumentStore.For(config =>
                {
                    config.Connection(factory.Create(postgresConfig, CancellationToken.None).ConnectionString);
                    config.DatabaseSchemaName = "qdc_catalog_service";
                });
                return new SessionProvider(() => new UnitOfWork(documentStore));
            });
            services.AddSingleton<IQdcConnectionService, QdcConnectionService>();

            var qrsConfig = Configuration.CreateOrDefault<QrsConfiguration>("Qrs");
            services.AddHttpClient<IQrsRestClient, QrsRestClient>(client => client.SetBaseAddress(qrsConfig.Url).SetDefaultHeaders());
        }

        public void Configure(IApplicationBuilder app)
        {
            app.UseMvc();
        }
    }
}
