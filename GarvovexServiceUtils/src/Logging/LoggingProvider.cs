namespace Garvovex.ServiceUtils.Logging
{
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Logging.Abstractions;

    /// <summary>
    /// Gives classes created outside dependency injection the host's logger factory.
    /// </summary>
    public static class LoggingProvider
    {
        /// <summary>
        /// The host's logger factory, set by Startup; until then loggers discard what they get.
        /// </summary>
        public static ILoggerFactory LoggerFactory { get; set; }

        public static ILogger<T> CreateLogger<T>()
        {
            return (LoggerFactory ?? NullLoggerFactory.Instance).CreateLogger<T>();
        }
    }
}
