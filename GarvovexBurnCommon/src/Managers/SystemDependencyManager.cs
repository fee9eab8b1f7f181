using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.ServiceProcess;
using Garvovex.Burn.Common.Helpers;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Win32;

namespace Garvovex.Burn.Common.Managers
{
    /// <summary>
    /// Reads what the operating system has installed, and keeps the machine's local groups.
    /// </summary>
    public class SystemDependencyManager : ISystemDependencyManager
    {
        private const string AdministratorsGroupSid = "S-1-5-32-544";
        private readonly Action<string> _log;
        private readonly ADHelper _adHelper;

        public SystemDependencyManager() : this(message => { })
        {
        }

        public SystemDependencyManager(Action<string> log) : this(log, new ADHelper())
        {
        }

        public SystemDependencyManager(Action<string> log, ADHelper adHelper)
        {
            _log = log;
            _adHelper = adHelper;
        }

        public IEnumerable<ServiceController> GetServices()
        {
            return ServiceController.GetServices();
        }

        /// <summary>Creates the local group unless it exists already.</summary>
        public void CreateGroup(string name, string description)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            {
                if (GroupPrincipal.FindByIdentity(context, name) != null)
                {
                    _log($"Group {name} exists already.");
                    return;
                }
                using (var group = new GroupPrincipal(context, name) {Description = description})
                {
                    group.Save();
                }
                _log($"Group {name} created.");
            }
        }

        public void DeleteGroup(string name)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            {
                var group = GroupPrincipal.FindByIdentity(context, name);
                if (group == null)
                {
                    _log($"Group {name} does not exist.");
                    return;
                }
                group.Delete();
                _log($"Group {name} deleted.");
            }
        }

        public bool IsAdministrator(string user)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            using (var administrators = GroupPrincipal.FindByIdentity(context, IdentityType.Sid, AdministratorsGroupSid))
            {
                return _adHelper.FindUser(user).IsMemberOf(administrators);
            }
        }

        public void AddUserToGroupByName(string user, string group)
        {
            AddUserToGroup(user, IdentityType.Name, group);
        }

        public void AddUserToGroupBySid(string user, string sid)
        {
            AddUserToGroup(user, IdentityType.Sid, sid);
        }

        public void RemoveUserFromGroup(string user, string group)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            using (var localGroup = GroupPrincipal.FindByIdentity(context, group))
            {
                var principal = _adHelper.FindUser(user);
                if (localGroup.Members.Remove(principal))
                {
                    localGroup.Save();
                    _log($"User {user} removed from {group}.");
                }
            }
        }

        public bool RegistryKeyExists(RegistryKey root, string subKey)
        {
            using (var key = root.OpenSubKey(subKey))
            {
                return key != null;
            }
        }

        public string GetRegistryValue(RegistryKey root, string subKey, string name, string defaultValue)
        {
            using (var key = root.OpenSubKey(subKey))
            {
                return key?.GetValue(name, defaultValue)?.ToString() ?? defaultValue;
            }
        }

        private void AddUserToGroup(string user, IdentityType identityType, string group)
        {
            using (var context = new PrincipalContext(ContextType.Machine))
            using (var localGroup = GroupPrincipal.FindByIdentity(context, identityType, group))
            {
                var principal = _adHelper.FindUser(user);
                if (!localGroup.Members.Contains(principal))
                {
                    localGroup.Members.Add(principal);
                    localGroup.Save();
                }
                _log($"User {user} is a member of {localGroup.Name}.");
            }
        }
    

        public string GetEnvironmentVariable(string variable)
        {
            return Environment.GetEnvironmentVariable(variable);
        }

        /// <summary>The account this process runs as, in its DOMAIN\user form.</summary>
        public string GetCurrentWindowsUserNameWithDomain()
        {
            return WindowsIdentity.GetCurrent().Name;
        }

        public bool ServiceIsInstalled(string serviceName)
        {
            return GetServices().Any(service => string.Equals(service.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Starts a program or opens a document or address with the handler the shell has for it.</summary>
        public void StartShellExecuteProcess(string fileName, ProcessWindowStyle windowStyle, bool useShellExecute)
        {
            Process.Start(new ProcessStartInfo(fileName) {WindowStyle = windowStyle, UseShellExecute = useShellExecute});
        }

        /// <summary>Deletes the file; false when it could not be deleted. A missing file counts as deleted.</summary>
        public bool TryDeleteFile(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch (Exception e)
            {
                _log($"Could not delete file {path}: {e.Message}");
                return false;
            }
        }

        /// <summary>Deletes the folder when it exists and is empty; false when it was left in place.</summary>
        public bool TryDeleteEmptyFolder(string path)
        {
            try
            {
                if (!Directory.Exists(path) || Directory.EnumerateFileSystemEntries(path).Any())
                {
                    return false;
                }
                Directory.Delete(path);
                return true;
            }
            catch (Exception e)
            {
                _log($"Could not delete folder {path}: {e.Message}");
                return false;
            }
        }

        /// <summary>The registry value under a full key name such as HKEY_LOCAL_MACHINE\...; the default when the key or value is missing.</summary>
        public T GetRegistryKey<T>(string keyName, string valueName, T defaultValue)
        {
            var value = Registry.GetValue(keyName, valueName, defaultValue);
            return value == null ? defaultValue : (T)value;
        }

        public bool IsProcessRunning(string processName)
        {
            return Process.GetProcessesByName(processName).Any();
        }

        public Version GetOsVersion()
        {
            return Environment.OSVersion.Version;
        }

        public string GetOsName()
        {
            return GetRegistryKey<string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null) ?? Environment.OSVersion.VersionString;
        }

        /// <summary>Windows records the edition as InstallationType "Server" (or "Server Core").</summary>
        public bool IsWindowsServerOS()
        {
            var installationType = GetRegistryKey<string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "InstallationType", string.Empty);
            return installationType.StartsWith("Server", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The file of the running process (the bundle the Burn engine runs).</summary>
        public string GetExecutingFilePath()
        {
            return Process.GetCurrentProcess().MainModule.FileName;
        }

        public IEnumerable<IPEndPoint> GetActiveListeners()
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();
        }

        public string GetExecutingUser()
        {
            return Environment.UserName;
        }
    }
}
