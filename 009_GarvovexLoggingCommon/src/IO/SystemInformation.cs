using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Threading;

namespace Garvovex.Logging.Common.IO
{
    /// <summary>
    /// Provides information and functionality about the
    /// Garvovex Sense System and cluster
    /// </summary>
    internal class SystemInformation : ISystemInformation
    {
        private const string LOG_FOLDER = "Log";
        private const string FOLDER_NAME_GARVOVEX_SENSE = @"Garvovex\Sense";

        /// <summary>
        /// These caches are static, so every instance shares the values worked out the first time.
        /// </summary>
        private static string _systemRootFolder = "";      
        private static string _logFolder = "";
        private static string _processName = "";
        private static string _hostName = "";
        private static int _processId = 0;

        /// <summary>
        /// Gets the full path of the "Garvovex\Sense" folder. 
        /// </summary>
        public string SystemRootFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_systemRootFolder))
                {
                    _systemRootFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), FOLDER_NAME_GARVOVEX_SENSE);
                }
                // The folder is checked and created on every get, not only the first time, so
                // deleting it while running gets it made again.
                return CreateFolder(_systemRootFolder);
            }
        }

        /// <summary>
        /// Gets the full path of the "Garvovex\Sense\Log" folder. 
        /// </summary>
        public string LogFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_logFolder))
                {
                    // Going through SystemRootFolder also creates the parent folder before the Log
                    // folder.
                    _logFolder = Path.Combine(SystemRootFolder, LOG_FOLDER);
                }
                return CreateFolder(_logFolder);
            }
        }

        /// <summary>
        /// Gets name of the current process. The name is a short or friendly name
        /// for the process or application in which the controller code is running.
        /// </summary>
        public string ProcessName
        {
            get
            {
                if (string.IsNullOrEmpty(_processName))
                {
                  _processName = AppDomain.CurrentDomain.FriendlyName;
                }
                return _processName;
            }
        }

        /// <summary>
        /// Gets the host name of the machine 
        /// </summary>
        public string HostName
        {
            get
            {
                if (string.IsNullOrEmpty(_hostName))
                {
                    _hostName = Environment.MachineName;
                }
                return _hostName;
            }
        }

        /// <summary>
        /// Gets the OS process ID of the current process.
        /// </summary>
        public int ProcessId
        {
            get
            {
                // Zero marks the value as not yet cached, because a real process ID is read only
                // once.
                if (_processId == 0)
                {
                    _processId = Process.GetCurrentProcess().Id;
                }
                return _processId;
            }
        }

        /// <summary>
        /// Gets the managed thread ID of the current thread.
        /// </summary>
        public int ThreadId
        {
            // Not cached, because the value depends on the calling thread.
            get
            {
                return Thread.CurrentThread.ManagedThreadId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the current process
        /// is running as a Windows Service
        /// 
        /// returns true if running as a service
        /// </summary>
        public bool RunningAsService
        {
            get
            {
                return !Environment.UserInteractive;
            }
        }

        // Check if path exists and create if it doesn't
        private string CreateFolder(string path)
        {                
            if (!DirectoryExists(path))
            {
                CreateDirectory(path);
            }
            return path;
        }

        // Check if path exists
        private bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }
       
        /// <summary>
        /// Sets protection with inherited rules dropped, so only the given rules apply, and
        /// replaces the ACL of a folder that already exists.
        /// </summary>
        public DirectoryInfo CreateDirectory(string path, IEnumerable<FileSystemAccessRule> accessRules)
        {            
            var secureDirectory = new DirectorySecurity();
            // Passing true and false blocks inheritance and keeps no copy of the inherited rules.
            secureDirectory.SetAccessRuleProtection(true, false);

            foreach (var rule in accessRules)
            {
                secureDirectory.AddAccessRule(rule);            
            }


            if (Directory.Exists(path))
            {
                var result = new DirectoryInfo(path);
                result.SetAccessControl(secureDirectory);
                return result;
            }

            return Directory.CreateDirectory(path, secureDirectory);
        }
     
        /// <summary>
        /// Create the specified directory if it does not exist.
        /// </summary>
        /// <param name="path">Directory to create</param>
        /// <returns>DirectoryInfo</returns>
        public DirectoryInfo CreateDirectory(string path)
        {
            return Directory.CreateDirectory(path);
        }
    }
}
