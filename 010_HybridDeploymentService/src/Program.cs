/*
 * Builds and runs a Kestrel web host whose content root is the folder of the running assembly.
 * Configuration is layered from two optional, reloadable JSON files, then command-line arguments,
 * then environment variables, with later sources overriding earlier ones. While configuration is
 * assembled, the log path is resolved and published as the LOGPATH environment variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Logging.Serilog;

namespace HybridDeploymentService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var contentRoot = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            var host = new WebHostBuilder()
                .UseKestrel()
                .UseContentRoot(contentRoot)
                .ConfigureAppConfiguration((hostingContext, config) =>
                {
                    var env = hostingContext.HostingEnvironment;
                    config.SetBasePath(env.ContentRootPath)
                        .AddJsonFile("appsettings.json", true, true)
                        .AddJsonFile($"appsettings.{env.EnvironmentName}.json", true, true)
                        .AddCommandLine(args)
                        .AddEnvironmentVariables();
                    UpdateLogPath(args, config);
                })
                .ConfigureLogging((hostingContext, logging) =>
                {
                    SerilogBootStrapper.ConfigureLogging(logging, hostingContext.Configuration);
                })
                .ConfigureServices(services => { services.AddSingleton<IStartupConfigurationService, StartupConfigurationService>(); })
                .UseStartup<Startup>()
                .Build();

            host.Run();
        }

        private static void UpdateLogPath(string[] args, IConfigurationBuilder config)
        {
            // Builds a snapshot of the sources added so far, so the default path already reflects
            // the JSON files, command line and environment variables.
            var builtConfig = config.Build();
            var defaultLogPath = Environment.ExpandEnvironmentVariables(builtConfig["Server:Environment:LOGPATH"]);
            // An argument such as /LogPath=logs\app overrides the configured default and yields
            // logs\app. The prefix match is case-sensitive, and only the first matching argument
            // counts.
            var logPath = args.FirstOrDefault(s => s.StartsWith("/LogPath="))?.Remove(0, "/LogPath=".Length) ?? defaultLogPath;
            Environment.SetEnvironmentVariable("LOGPATH", logPath);
        }
    }
}
