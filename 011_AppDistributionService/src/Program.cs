using System.IO;
using System.Reflection;
using Garvovex.ServiceUtils.Logging.Serilog;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;

namespace AppDistributionService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Content root is the assembly folder so the settings file loads from any working
            // directory.
            var contentRoot = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            new WebHostBuilder()
                .UseKestrel()
                .UseContentRoot(contentRoot)
                .ConfigureAppConfiguration((hostingContext, config) => config
                    .SetBasePath(contentRoot)
                    .AddJsonFile("appsettings.json", true, true)
                    .AddCommandLine(args)
                    .AddEnvironmentVariables())
                .ConfigureLogging((hostingContext, logging) => SerilogBootStrapper.ConfigureLogging(logging, hostingContext.Configuration))
                .UseStartup<Startup>()
                .Build()
                .Run();
        }
    }
}
