using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Finds the names this machine is known by.
    /// </summary>
    public interface IHostNameHelper
    {
        IEnumerable<HostNameEntity> GetAllHostNames();
        string GetDefaultHostName(List<HostNameEntity> hostNames);
        string GetHostNameFromCertificate();
        string GetHostNameFromFile();
    }
}
