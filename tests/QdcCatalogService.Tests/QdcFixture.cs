using System;
using System.Linq;
using System.Net.Http;
using HybridDeploymentService.Tests;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QdcCatalogService.DataAccess;
using QdcCatalogService.Model;

namespace QdcCatalogService.Tests
{
    /// <summary>
    /// Starts the QRS and catalog server stand-ins and 004 on free 127.0.0.1 ports, with the
    /// catalog server stored in 004's database of its own. alice may use the Sales and Stock data
    /// connections, bob none; catalog sessions last 2 seconds.
    /// </summary>
    public sealed class QdcFixture : IDisposable
    {
        public const string ServiceClusterId = "7d3f0a52-1b6e-4c8d-9e2a-5f4b3c2d1e0f";
        public const string Sales = "a1b2c3d4-0000-4000-8000-000000000001";
        public const string Stock = "a1b2c3d4-0000-4000-8000-000000000002";
        public const int SessionSeconds = 2;

        private readonly ProgramHost _programs = new ProgramHost("qdc004_tests_");

        public QdcFixture()
        {
            try
            {
                var qrs = _programs.Start("stubs/QrsStandIn", "QrsStandIn.dll", new[] { "--ServiceClusterId=" + ServiceClusterId, $"--DataConnections:alice={Sales},{Stock}" });
                var qdc = _programs.Start("stubs/QdcStandIn", "QdcStandIn.dll", new[]
                {
                    "--UserName=qdc", "--Password=secret", "--SessionSeconds=" + SessionSeconds, $"--Catalog:{Sales}=Sales,Orders", $"--Catalog:{Stock}=Stock"
                });

                // The catalog server is stored through 004's own composition, as the service reads it.
                using (var host = new WebHostBuilder()
                    .UseContentRoot(_programs.OutputDirectory("004_QdcCatalogService"))
                    .ConfigureAppConfiguration(config => config.AddInMemoryCollection(_programs.Postgres))
                    .UseStartup<Startup>()
                    .Build())
                using (var unitOfWork = host.Services.GetRequiredService<ISessionProvider>().CreateUnitOfWork())
                {
                    unitOfWork.QdcServer.Insert(new QdcServer { Id = Guid.NewGuid(), Url = qdc + "/qdc", UserName = "qdc", Password = "secret" });
                    unitOfWork.SaveChangesAsync().GetAwaiter().GetResult();
                }

                var arguments = _programs.Postgres.Select(s => $"--{s.Key}={s.Value}").Append($"--Qrs:Url={qrs}/qrs");
                Client = new HttpClient { BaseAddress = new Uri(_programs.Start("004_QdcCatalogService", "QdcCatalogService.dll", arguments)) };
            }
            catch
            {
                _programs.Dispose();
                throw;
            }
        }

        public HttpClient Client { get; }

        public HttpRequestMessage Get(string path, string user)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, path);
            if (user != null)
            {
                request.Headers.Add("x-garvovex-user", user);
            }

            return request;
        }

        public void Dispose()
        {
            Client?.Dispose();
            _programs.Dispose();
        }
    }
}
