using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using AppDistributionService.Deployments;
using HybridDeploymentService.Tests;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AppDistributionService.Tests
{
    /// <summary>
    /// Starts the message broker, QRS and tenant stand-ins, 010 and 011 on free 127.0.0.1
    /// ports, and builds 011's composition in-process with the same settings; a second 011,
    /// started in-process, runs behind 010's licence check (<see cref="StartupBehindLicence"/>)
    /// with the tenant stand-in as its deployment.
    /// </summary>
    public sealed class AppDistributionFixture : IDisposable
    {
        private const string XrfKey = "abcdefghijklmnop";

        private readonly ProgramHost _programs = new ProgramHost("ads011_tests_");
        private readonly StringBuilder _serviceOutput = new StringBuilder();
        private readonly string _tenantUrl;
        private readonly HttpClient _tenant;
        private readonly IWebHost _hostBehindLicence;

        public AppDistributionFixture()
        {
            var broker = _programs.Start("stubs/MessageBrokerStandIn", "MessageBrokerStandIn.dll", new string[0]);
            QrsUrl = _programs.Start("stubs/QrsStandIn", "QrsStandIn.dll", new[] { "--Broker=" + broker, "--Privileges:sa_repository=Read" });
            var hybridDeployments = _programs.Start("010_HybridDeploymentService", "HybridDeploymentService.dll",
                _programs.Postgres.Select(s => $"--{s.Key}={s.Value}").Append($"--Qrs:Url={QrsUrl}/qrs"));

            var settings = new Dictionary<string, string>
            {
                ["Qrs:Url"] = QrsUrl + "/qrs",
                ["HybridDeployment:Url"] = hybridDeployments,
                ["MessageQueue:Url"] = broker,
            };
            _programs.Start("011_AppDistributionService", "AppDistributionService.dll", settings.Select(s => $"--{s.Key}={s.Value}"), _serviceOutput);

            var serviceDirectory = _programs.OutputDirectory("011_AppDistributionService");
            Host = new WebHostBuilder()
                .UseContentRoot(serviceDirectory)
                .ConfigureAppConfiguration(config => config
                    .AddJsonFile(Path.Combine(serviceDirectory, "appsettings.json"))
                    .AddInMemoryCollection(settings))
                .UseStartup<Startup>()
                .Build();

            _tenantUrl = _programs.Start("stubs/CloudTenantStandIn", "CloudTenantStandIn.dll", new[] { "--Clients:tenant-client=tenant-secret" });
            var token = TenantToken().GetAwaiter().GetResult();
            _tenant = new HttpClient { BaseAddress = new Uri(_tenantUrl + "/api/v1/") };
            _tenant.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            var deployment = new DeploymentBehindLicence(JObject.FromObject(new { id = Guid.NewGuid().ToString(), name = "east", serviceUrl = _tenantUrl }), token);
            _hostBehindLicence = new WebHostBuilder()
                .UseKestrel()
                .UseUrls("http://127.0.0.1:0")
                .UseContentRoot(serviceDirectory)
                .ConfigureAppConfiguration(config => config
                    .AddJsonFile(Path.Combine(serviceDirectory, "appsettings.json"))
                    .AddInMemoryCollection(settings))
                .ConfigureServices(services => services.AddSingleton<IHybridDeploymentRestClient>(deployment))
                .UseStartup<StartupBehindLicence>()
                .Build();
            _hostBehindLicence.Start();
        }

        public string QrsUrl { get; }

        public IWebHost Host { get; }

        /// <summary>
        /// What 011 has logged so far.
        /// </summary>
        public string ServiceOutput
        {
            get
            {
                lock (_serviceOutput)
                {
                    return _serviceOutput.ToString();
                }
            }
        }

        /// <summary>
        /// Sends to the QRS stand-in with a matching xrf key.
        /// </summary>
        public async Task<HttpResponseMessage> Qrs(HttpMethod method, string path, object body = null)
        {
            using (var client = new HttpClient())
            {
                var request = new HttpRequestMessage(method, $"{QrsUrl}/qrs/{path}?xrfkey={XrfKey}");
                request.Headers.Add("X-Garvovex-XrfKey", XrfKey);
                if (body != null)
                {
                    request.Content = new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json");
                }

                return await client.SendAsync(request);
            }
        }

        /// <summary>
        /// The ids of the apps in the tenant's collection of that name.
        /// </summary>
        public async Task<List<string>> AppsInCollection(string name)
        {
            var collection = JObject.Parse(await _tenant.GetStringAsync($"collections?name={Uri.EscapeDataString(name)}"))["data"].FirstOrDefault();
            return collection == null
                ? new List<string>()
                : JObject.Parse(await _tenant.GetStringAsync($"collections/{collection["id"]}/items"))["data"].Select(i => (string)i["resourceId"]).ToList();
        }

        public void Dispose()
        {
            _hostBehindLicence.Dispose();
            _tenant.Dispose();
            Host.Dispose();
            _programs.Dispose();
        }

        /// <summary>
        /// A token from the tenant's OAuth endpoint, as 010 gets one for a deployment.
        /// </summary>
        private async Task<string> TenantToken()
        {
            using (var client = new HttpClient())
            {
                var request = new HttpRequestMessage(HttpMethod.Post, _tenantUrl + "/oauth/token")
                {
                    Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "client_credentials" })
                };
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("tenant-client:tenant-secret")));
                var response = await client.SendAsync(request);
                response.EnsureSuccessStatusCode();
                return (string)JObject.Parse(await response.Content.ReadAsStringAsync())["access_token"];
            }
        }

        /// <summary>
        /// 011's Startup; the deployment registered before it replaces 010's client.
        /// </summary>
        private sealed class StartupBehindLicence
        {
            private readonly Startup _startup;
            private readonly IHybridDeploymentRestClient _deployments;

            public StartupBehindLicence(IConfiguration configuration, ILoggerFactory loggerFactory, IHybridDeploymentRestClient deployments)
            {
                _startup = new Startup(configuration, loggerFactory);
                _deployments = deployments;
            }

            public void ConfigureServices(IServiceCollection services)
            {
                _startup.ConfigureServices(services);
                services.AddSingleton(_deployments);
            }

            public void Configure(IApplicationBuilder app) => _startup.Configure(app);
        }

        /// <summary>
        /// One deployment, as 010 lists it and hands out its token when its licence check passes.
        /// </summary>
        private sealed class DeploymentBehindLicence : IHybridDeploymentRestClient
        {
            private readonly JObject _deployment;
            private readonly string _token;

            public DeploymentBehindLicence(JObject deployment, string token)
            {
                _deployment = deployment;
                _token = token;
            }

            public Task<List<dynamic>> GetDeployments(int top) => Task.FromResult(new List<dynamic> { _deployment });

            public Task<dynamic> GetDeployment(string id) => Task.FromResult<dynamic>((string)_deployment["id"] == id ? _deployment : null);

            public Task<string> GetToken(string id) => Task.FromResult(_token);
        }
    }

    [CollectionDefinition(Name)]
    public class AppDistributionCollection : ICollectionFixture<AppDistributionFixture>
    {
        public const string Name = "011 with 010 and stand-ins";
    }
}
