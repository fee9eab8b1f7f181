/*
 * Starts a Kestrel web host rooted at the folder of the executing assembly. Configuration is
 * layered from appsettings.json, an environment-specific appsettings file, command-line arguments
 * and environment variables, with later sources overriding earlier ones. While that configuration
 * is assembled, a log directory is resolved and published as the LOGPATH environment variable.
 * Serilog logging, the startup configuration service singleton and the Startup class are then
 * wired in, and the host runs until shutdown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Logging.Serilog;

namespace QibWebchatService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var assemblyLocation = Assembly.GetExecutingAssembly().Location;
            var path = Path.GetDirectoryName(assemblyLocation);

            new WebHostBuilder()
                .UseKestrel()
                .UseContentRoot(path)
                .ConfigureAppConfiguration((hostingContext, config) =>
                {
                    var env = hostingContext.HostingEnvironment;
                    config.SetBasePath(env.ContentRootPath);
                    config.AddJsonFile("appsettings.json", optional: true, reloadOnChange: true);
                    config.AddJsonFile($"appsettings.{env.EnvironmentName}.json", optional: true, reloadOnChange: true);
                    config.AddCommandLine(args);
                    config.AddEnvironmentVariables();

                    UpdateLogPath(args, config);
                })
                .ConfigureLogging((hostingContext, logging) => SerilogBootStrapper.ConfigureLogging(logging, hostingContext.Configuration))
                .ConfigureServices(services => services.AddSingleton<IStartupConfigurationService, StartupConfigurationService>())
                .UseStartup<Startup>()
                .Build()
                .Run();
        }

        private static void UpdateLogPath(string[] args, IConfigurationBuilder config)
        {
            // Builds the configuration added so far to read the key, so every source above,
            // including environment variables, has already been applied.
            var configuredPath = config.Build()["Server:Environment:LOGPATH"];
            var path = configuredPath == null ? null : Environment.ExpandEnvironmentVariables(configuredPath);
            // A "/LogPath=" argument wins over the configured path. Remove(0, 9) drops the
            // 9-character prefix, so "/LogPath=D:\logs" gives "D:\logs". Only the configured value
            // has its %VAR% references expanded. When neither source is present, LOGPATH is set to
            // null.
            var commandLinePath = args.FirstOrDefault(s => s.StartsWith("/LogPath="))?.Remove(0, 9) ?? path;

            Environment.SetEnvironmentVariable("LOGPATH", commandLinePath);
        }
    }
}
