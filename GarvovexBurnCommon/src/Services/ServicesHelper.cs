using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Win32;

namespace Garvovex.Burn.Common.Services
{
    /// <summary>
    /// Queries and controls the machine's services through the service control manager.
    /// </summary>
    public class ServicesHelper : IServicesHelper
    {
        private const string ServicesRegistryKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\";
        private const string RepositoryServiceName = "GarvovexSenseRepositoryService";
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

        /// <summary>
        /// Starts the service unless it is running or starting already, then waits for it;
        /// throws System.ServiceProcess.TimeoutException when it is not running in time.
        /// </summary>
        public void StartServiceAndWait(string serviceName, int timeoutSeconds)
        {
            using (var controller = new ServiceController(serviceName))
            {
                if (controller.Status != ServiceControllerStatus.Running && controller.Status != ServiceControllerStatus.StartPending)
                {
                    controller.Start();
                }
                controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(timeoutSeconds));
            }
        }

        /// <summary>The display name, or null when there is no such service.</summary>
        public string GetServiceDisplayName(string serviceName)
        {
            return GetServices().FirstOrDefault(service => service.ServiceName == serviceName)?.DisplayName;
        }

        /// <summary>The services that depend on the given one.</summary>
        public IEnumerable<ServiceController> GetDependencies(string serviceName)
        {
            using (var controller = new ServiceController(serviceName))
            {
                return controller.DependentServices;
            }
        }

        /// <summary>True when none of the named services that are installed is running.</summary>
        public bool ServicesAreStopped(List<string> serviceNames)
        {
            return GetServices().Where(service => serviceNames.Contains(service.ServiceName))
                .All(service => service.Status == ServiceControllerStatus.Stopped);
        }

        public IEnumerable<ServiceController> GetServices()
        {
            return _systemDependencyManager.GetServices();
        }

        /// <summary>None when the service is not installed, else the state it is in.</summary>
        public ServiceStateEnum GetServiceStateEnum(string serviceName)
        {
            if (!_systemDependencyManager.ServiceIsInstalled(serviceName))
            {
                return ServiceStateEnum.None;
            }
            switch (GetServiceControllerStatus(serviceName))
            {
                case ServiceControllerStatus.Running: return ServiceStateEnum.Running;
                case ServiceControllerStatus.StartPending: return ServiceStateEnum.StartPending;
                case ServiceControllerStatus.StopPending: return ServiceStateEnum.StopPending;
                case ServiceControllerStatus.ContinuePending: return ServiceStateEnum.ContinuePending;
                case ServiceControllerStatus.PausePending: return ServiceStateEnum.PausePending;
                case ServiceControllerStatus.Paused: return ServiceStateEnum.Paused;
                default: return ServiceStateEnum.Stopped;
            }
        }

        /// <summary>The account the service logs on as (its ObjectName), or an empty string when there is none.</summary>
        public string GetServiceLogOnUserName(string serviceName)
        {
            return Registry.GetValue(ServicesRegistryKey + serviceName, "ObjectName", null) as string ?? string.Empty;
        }

        /// <summary>The account the product's services log on as, which is the repository service's.</summary>
        public string GetServicesLogOnUserName()
        {
            return GetServiceLogOnUserName(RepositoryServiceName);
        }

        /// <summary>False for the built-in accounts, which log on without a password, and for no account at all.</summary>
        public bool HasPassword(string userName)
        {
            return !string.IsNullOrEmpty(userName)
                   && !string.Equals(userName, "LocalSystem", StringComparison.OrdinalIgnoreCase)
                   && !userName.StartsWith(@"NT AUTHORITY\", StringComparison.OrdinalIgnoreCase)
                   && !userName.StartsWith(@"NT SERVICE\", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True when the registry value holds the parameter, for example a service's ImagePath holding a switch.</summary>
        public bool DetectParameter(string registryKey, string valueName, string parameter)
        {
            var value = Registry.GetValue(registryKey, valueName, null) as string;
            return value != null && value.IndexOf(parameter, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
