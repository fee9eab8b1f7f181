using System.Collections.Generic;
using System.ServiceProcess;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IServicesHelper
    {
        ServiceControllerStatus GetServiceControllerStatus(string serviceName);
        void StopServiceAndWait(string serviceName, int timeoutSeconds);
        IEnumerable<ServiceController> GetServices();
        void StartServiceAndWait(string serviceName, int timeoutSeconds);
        string GetServiceDisplayName(string serviceName);
        IEnumerable<ServiceController> GetDependencies(string serviceName);
        ServiceStateEnum GetServiceStateEnum(string serviceName);
        string GetServiceLogOnUserName(string serviceName);
        string GetServicesLogOnUserName();
        bool HasPassword(string userName);
        bool DetectParameter(string registryKey, string valueName, string parameter);
    }
}
