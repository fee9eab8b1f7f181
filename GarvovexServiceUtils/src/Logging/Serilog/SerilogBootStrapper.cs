namespace Garvovex.ServiceUtils.Logging.Serilog
{
    using System;
    using System.IO;
    using System.Reflection;
    using global::Serilog;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Routes the host's logging to Serilog: the console, and a daily file under LOGPATH.
    /// </summary>
    public static class SerilogBootStrapper
    {
        /// <summary>
        /// Replaces the logging providers with Serilog; levels come from the "Serilog" section,
        /// the log folder from the LOGPATH environment variable that Program sets.
        /// </summary>
        public static void ConfigureLogging(ILoggingBuilder logging, IConfiguration configuration)
        {
            var loggerConfiguration = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                .Enrich.FromLogContext()
                .WriteTo.Console();

            var logPath = Environment.GetEnvironmentVariable("LOGPATH");
            if (!string.IsNullOrEmpty(logPath))
            {
                var name = Assembly.GetEntryAssembly()?.GetName().Name ?? "service";
                loggerConfiguration.WriteTo.File(Path.Combine(logPath, name + ".log"), rollingInterval: RollingInterval.Day);
            }

            logging.ClearProviders();
            logging.AddSerilog(loggerConfiguration.CreateLogger(), dispose: true);
        }
    }
}
