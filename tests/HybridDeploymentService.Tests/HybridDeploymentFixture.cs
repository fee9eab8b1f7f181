using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using Garvovex.ServiceUtils.Configuration;
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Controllers;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Token;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// Starts the QRS and cloud tenant stand-ins and 010 itself on free 127.0.0.1 ports against a
    /// database of its own, and builds 010's composition in-process for the jobs behind the
    /// licence check. Users: alice holds Create, Read, Update, Delete; bob holds Read.
    /// </summary>
    public sealed class HybridDeploymentFixture : IDisposable
    {
        public const string ServiceClusterId = "5b7e2f4a-9c1d-4e8b-a6f3-2d0c8e1b7a94";
        public const string ClientId = "client1";
        public const string ClientSecret = "secret1";

        private readonly ProgramHost _programs = new ProgramHost("hds010_tests_");

        public HybridDeploymentFixture()
        {
            QrsUrl = _programs.Start("stubs/QrsStandIn", "QrsStandIn.dll", new[]
            {
                "--Privileges:alice=Create,Read,Update,Delete", "--Privileges:bob=Read", "--ServiceClusterId=" + ServiceClusterId
            });
            TenantUrl = _programs.Start("stubs/CloudTenantStandIn", "CloudTenantStandIn.dll", new[]
            {
                $"--Clients:{ClientId}={ClientSecret}", "--Collections:0=Shared"
            });

            var settings = new Dictionary<string, string>(_programs.Postgres) { ["Qrs:Url"] = QrsUrl + "/qrs" };
            ServiceUrl = _programs.Start("010_HybridDeploymentService", "HybridDeploymentService.dll", settings.Select(s => $"--{s.Key}={s.Value}"));

            var serviceDirectory = _programs.OutputDirectory("010_HybridDeploymentService");
            Host = new WebHostBuilder()
                .UseContentRoot(serviceDirectory)
                .ConfigureAppConfiguration(config => config
                    .AddJsonFile(Path.Combine(serviceDirectory, "appsettings.json"))
                    .AddInMemoryCollection(settings))
                .ConfigureServices(services => services.AddSingleton<IStartupConfigurationService, StartupConfigurationService>())
                .UseStartup<Startup>()
                .Build();
            Client = new HttpClient { BaseAddress = new Uri(ServiceUrl) };
        }

        public string QrsUrl { get; }

        public string TenantUrl { get; }

        public string ServiceUrl { get; }

        public IWebHost Host { get; }

        public HttpClient Client { get; }

        /// <summary>
        /// The deployments controller as 010 builds it, but with the authorization service that
        /// the licence service wraps, for a request made by the given user.
        /// </summary>
        public DeploymentsController BehindLicence(IServiceScope scope, string user)
        {
            var services = scope.ServiceProvider;
            var context = new DefaultHttpContext { RequestServices = services };
            context.Request.Headers["x-garvovex-user"] = "UserDirectory=TEST; UserId=" + user;
            services.GetRequiredService<IHttpContextAccessor>().HttpContext = context;

            var authorization = ActivatorUtilities.CreateInstance<QrsAuthorizationService>(services);
            var assembly = typeof(Startup).Assembly;
            var deployments = (IDeploymentsService)ActivatorUtilities.CreateInstance(
                services, assembly.GetType("HybridDeploymentService.Deployments.DeploymentsService"), authorization);
            var tokens = (ITokenService)ActivatorUtilities.CreateInstance(
                services, assembly.GetType("HybridDeploymentService.Token.TokenService"), deployments);
            return new DeploymentsController(authorization, deployments, tokens);
        }

        public void Dispose()
        {
            Client.Dispose();
            Host.Dispose();
            _programs.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class HybridDeploymentCollection : ICollectionFixture<HybridDeploymentFixture>
    {
        public const string Name = "010 with stand-ins";
    }
}
