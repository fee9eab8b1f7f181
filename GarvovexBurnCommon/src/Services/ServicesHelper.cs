using System;
using System.Collections.Generic;
using System.ServiceProcess;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Services
{
    /// <summary>
    /// Queries and controls the machine's services through the service control manager.
    /// </summary>
    public class ServicesHelper : IServicesHelper
    {
        private readonly ISystemDependencyManager _systemDependencyManager;

        public ServicesHelper(ISystemDependencyManager systemDependencyManager)
        {
            _systemDependencyManager = systemDependencyManager;
        }

        public ServiceControllerStatus GetServiceControllerStatus(string serviceName)
        {
            using (var controller = new ServiceController(serviceName))
            {
                return controller.Status;
            }
        }

        /// <summary>
        /// Asks the service to stop unless it already is stopped or stopping, then waits for it;
        /// throws System.ServiceProcess.TimeoutException when it is not stopped in time.
        /// </summary>
        public void StopServiceAndWait(string serviceName, int timeoutSeconds)
        {
            using (var controller = new ServiceController(serviceName))
            {
                if (controller.Status != ServiceControllerStatus.Stopped && controller.Status != ServiceControllerStatus.StopPending)
                {
                    controller.Stop();
                }
                controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(timeoutSeconds));
            }
        }

        public IEnumerable<ServiceController> GetServices()
        {
            return _systemDependencyManager.GetServices();
        }
    }
}
