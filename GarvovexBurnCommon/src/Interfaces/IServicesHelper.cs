using System.Collections.Generic;
using System.ServiceProcess;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IServicesHelper
    {
        ServiceControllerStatus GetServiceControllerStatus(string serviceName);
        void StopServiceAndWait(string serviceName, int timeoutSeconds);
        IEnumerable<ServiceController> GetServices();
    }
}
