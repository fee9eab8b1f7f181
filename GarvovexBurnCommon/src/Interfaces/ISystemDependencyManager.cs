using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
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
        T GetRegistryKey<T>(string keyName, string valueName, T defaultValue);
        bool IsProcessRunning(string processName);
        Version GetOsVersion();
        string GetOsName();
        bool IsWindowsServerOS();
        string GetExecutingFilePath();
        IEnumerable<IPEndPoint> GetActiveListeners();
        string GetExecutingUser();
    }
}
