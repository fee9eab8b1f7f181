using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using HybridDeploymentService.Tests;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AppDistributionService.Tests
{
    /// <summary>
    /// Starts the message broker and QRS stand-ins, 010 and 011 on free 127.0.0.1
    /// ports, and builds 011's composition in-process with the same settings.
    /// </summary>
    public sealed class AppDistributionFixture : IDisposable
    {
        private const string XrfKey = "abcdefghijklmnop";

        private readonly ProgramHost _programs = new ProgramHost("ads011_tests_");
        private readonly StringBuilder _serviceOutput = new StringBuilder();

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

        public void Dispose()
        {
            Host.Dispose();
            _programs.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class AppDistributionCollection : ICollectionFixture<AppDistributionFixture>
    {
        public const string Name = "011 with 010 and stand-ins";
    }
}
