using System.Collections.Generic;
using System.ServiceProcess;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Managers
{
    /// <summary>
    /// Reads what the operating system has installed.
    /// </summary>
    public class SystemDependencyManager : ISystemDependencyManager
    {
        public IEnumerable<ServiceController> GetServices()
        {
            return ServiceController.GetServices();
        }
    }
}
