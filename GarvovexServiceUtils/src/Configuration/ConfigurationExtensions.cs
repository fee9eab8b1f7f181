namespace Garvovex.ServiceUtils.Configuration
{
    using Microsoft.Extensions.Configuration;

    /// <summary>
    /// Binds configuration sections to settings classes.
    /// </summary>
    public static class ConfigurationExtensions
    {
        /// <summary>
        /// Binds the named section to a new <typeparamref name="T"/>; a missing section gives a default instance.
        /// </summary>
        public static T CreateOrDefault<T>(this IConfiguration configuration, string section) where T : new()
        {
            return configuration.GetSection(section).Get<T>() ?? new T();
        }

        /// <summary>
        /// Binds this configuration (usually a section) to a new <typeparamref name="T"/>; a missing section gives null.
        /// </summary>
        public static T Create<T>(this IConfiguration configuration)
        {
            return configuration.Get<T>();
        }
    }
}
