namespace Garvovex.ServiceUtils.Configuration
{
    using System.Collections.Generic;

    /// <inheritdoc />
    public class ServerConfiguration : IServerConfiguration
    {
        /// <inheritdoc />
        public Dictionary<string, string> Environment { get; set; } = new Dictionary<string, string>();
    }
}
