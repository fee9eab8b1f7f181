using System.IO;
using System.Reflection;
using Garvovex.ServiceUtils.Logging.Serilog;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;

namespace QdcCatalogService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            new WebHostBuilder()
                .UseKestrel()
                .UseContentRoot(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location))
                .ConfigureAppConfiguration((hostingContext, config) => config
                    .AddJsonFile("appsettings.json", optional: true, reloadOnChange: true)
                    .AddCommandLine(args)
                    .AddEnvironmentVariables())
                .ConfigureLogging((hostingContext, logging) => SerilogBootStrapper.ConfigureLogging(logging, hostingContext.Configuration))
                .UseStartup<Startup>()
                .Build()
                .Run();
        }
    }
}
