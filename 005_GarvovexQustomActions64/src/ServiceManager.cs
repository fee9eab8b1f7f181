/*
 * Wraps one ServiceController to read its display name and status, start the service and list the
 * services that depend on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

namespace Garvovex.QustomActions64
{
    public class ServiceManager
    {
        private readonly ServiceController _serviceController;

        public ServiceManager(ServiceController serviceController)
        {
            _serviceController = serviceController;
        }

        public string GetServiceDisplayName()
        {
            return _serviceController.DisplayName;
        }

        public ServiceControllerStatus GetServiceStatus()
        {
            return _serviceController.Status;
        }

        public void StartService()
        {
            // A service that is already running or is starting returns at once, so a start that is
            // already pending is not waited for.
            if (_serviceController.Status == ServiceControllerStatus.Running ||
                _serviceController.Status == ServiceControllerStatus.StartPending)
                return;

            _serviceController.Start();

            // WaitForStatus throws a System.ServiceProcess.TimeoutException if the service is not
            // running after 60 seconds.
            _serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
        }

        public List<ServiceController> GetDependencies()
        {
            // DependentServices gives the services that depend on this one, not the ones this
            // service depends on.
            return _serviceController.DependentServices.ToList();
        }
    }
}
