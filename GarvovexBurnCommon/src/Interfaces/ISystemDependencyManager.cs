using System.Collections.Generic;
using System.ServiceProcess;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface ISystemDependencyManager
    {
        IEnumerable<ServiceController> GetServices();
    }
}
