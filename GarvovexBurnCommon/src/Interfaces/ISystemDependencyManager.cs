using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface ISystemDependencyManager
    {
        IEnumerable<ServiceController> GetServices();
        string GetEnvironmentVariable(string variable);
        string GetCurrentWindowsUserNameWithDomain();
        bool IsAdministrator(string user);
        bool ServiceIsInstalled(string serviceName);
        void StartShellExecuteProcess(string fileName, ProcessWindowStyle windowStyle, bool useShellExecute);
        bool RegistryKeyExists(RegistryKey root, string subKey);
    }
}
