namespace Garvovex.ServiceUtils.Configuration
{
    using System.Collections.Generic;

    /// <summary>
    /// Settings of section "Server".
    /// </summary>
    public interface IServerConfiguration
    {
        /// <summary>
        /// Environment values of the service, such as LOGPATH.
        /// </summary>
        Dictionary<string, string> Environment { get; set; }
    }
}
