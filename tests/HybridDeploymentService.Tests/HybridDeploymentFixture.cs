using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Garvovex.ServiceUtils.Configuration;
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Controllers;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Token;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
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

        private readonly List<Process> _processes = new List<Process>();
        private readonly string _root;
        private readonly string _configuration;

        public HybridDeploymentFixture()
        {
            var baseDirectory = AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            _configuration = Path.GetFileName(Path.GetDirectoryName(baseDirectory));
            _root = baseDirectory;
            while (!File.Exists(Path.Combine(_root, "Program.sln")))
            {
                _root = Path.GetDirectoryName(_root);
            }

            Database = "hds010_tests_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ExecuteOnServer($"CREATE DATABASE {Database}");

            QrsUrl = Start("stubs/QrsStandIn", "QrsStandIn.dll",
                "--Privileges:alice=Create,Read,Update,Delete", "--Privileges:bob=Read", "--ServiceClusterId=" + ServiceClusterId);
            TenantUrl = Start("stubs/CloudTenantStandIn", "CloudTenantStandIn.dll",
                $"--Clients:{ClientId}={ClientSecret}", "--Collections:0=Shared");

            Settings = new Dictionary<string, string>
            {
                ["Postgres:Host"] = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                ["Postgres:Port"] = Environment.GetEnvironmentVariable("PGPORT") ?? "55432",
                ["Postgres:Username"] = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres",
                ["Postgres:Password"] = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres",
                ["Postgres:Database"] = Database,
                ["Qrs:Url"] = QrsUrl + "/qrs",
            };
            ServiceUrl = Start("010_HybridDeploymentService", "HybridDeploymentService.dll",
                Settings.Select(s => $"--{s.Key}={s.Value}").ToArray());

            Host = new WebHostBuilder()
                .UseContentRoot(ServiceDirectory)
                .ConfigureAppConfiguration(config => config
                    .AddJsonFile(Path.Combine(ServiceDirectory, "appsettings.json"))
                    .AddInMemoryCollection(Settings))
                .ConfigureServices(services => services.AddSingleton<IStartupConfigurationService, StartupConfigurationService>())
                .UseStartup<Startup>()
                .Build();
            Client = new HttpClient { BaseAddress = new Uri(ServiceUrl) };
        }

        public string Database { get; }

        public string QrsUrl { get; }

        public string TenantUrl { get; }

        public string ServiceUrl { get; }

        public Dictionary<string, string> Settings { get; }

        public IWebHost Host { get; }

        public HttpClient Client { get; }

        private string ServiceDirectory => OutputDirectory("010_HybridDeploymentService");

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
            foreach (var process in _processes)
            {
                process.Kill(true);
                process.WaitForExit();
                process.Dispose();
            }

            NpgsqlConnection.ClearAllPools();
            ExecuteOnServer($"DROP DATABASE IF EXISTS {Database} WITH (FORCE)");
        }

        private static void ExecuteOnServer(string sql)
        {
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "55432"),
                Username = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres",
                Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres",
                Database = "postgres",
                Pooling = false
            };
            using (var connection = new NpgsqlConnection(builder.ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private string OutputDirectory(string project)
        {
            return Path.Combine(_root, project, "bin", _configuration, "net10.0");
        }

        /// <summary>
        /// Starts a program from its output folder on a free port; returns its URL once it answers.
        /// </summary>
        private string Start(string project, string assembly, params string[] arguments)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();

            var startInfo = new ProcessStartInfo("dotnet") { WorkingDirectory = OutputDirectory(project), UseShellExecute = false };
            startInfo.ArgumentList.Add(assembly);
            foreach (var argument in arguments)
            {
                startInfo.ArgumentList.Add(argument);
            }

            startInfo.Environment["ASPNETCORE_URLS"] = url;
            _processes.Add(Process.Start(startInfo));

            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
            {
                for (var attempt = 0; attempt < 120; attempt++)
                {
                    try
                    {
                        client.GetAsync(url + "/").GetAwaiter().GetResult();
                        return url;
                    }
                    catch (HttpRequestException)
                    {
                    }
                    catch (TaskCanceledException)
                    {
                    }

                    Thread.Sleep(500);
                }
            }

            throw new InvalidOperationException($"{assembly} did not answer on {url}");
        }
    }

    [CollectionDefinition(Name)]
    public class HybridDeploymentCollection : ICollectionFixture<HybridDeploymentFixture>
    {
        public const string Name = "010 with stand-ins";
    }
}
