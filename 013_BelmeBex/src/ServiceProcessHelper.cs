using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;
using Garvovex.Burn.Common.Services;

namespace BelmeBex
{
    public class ServiceProcessHelper
    {
        private const string DisabledServiceStartMode = "Disabled";
        private IServicesHelper _servicesHelper;
        private IProgramRunner _programRunner;
        private ServiceMessages _serviceMessages;
        private EventLog _eventLog;
        /// <summary>
        /// Set from the service's stop thread and read by the stop loop on the worker thread.
        /// </summary>
        private bool _abort;
        public ServiceProcessHelper(EventLog eventLog, ServiceMessages serviceMessages)
        {
            _abort = false;
            var systemDependencyManager = new SystemDependencyManager();
            _servicesHelper = new ServicesHelper(systemDependencyManager);
            _programRunner = new ProgramRunner();
            _eventLog = eventLog;
            _serviceMessages = serviceMessages;
            _serviceMessages.ServiceStopReceived += HandleServiceStopped;
        }
        private void HandleServiceStopped(object sender, EventArgs e)
        {
            _abort = true;
        }

        /// <summary>
        /// Returns true only when every service found on the machine was stopped; once abort is
        /// set, the remaining services are skipped and the result is false.
        /// </summary>
        public bool StopServices(List<string> services)
        {
            _eventLog.WriteEntry("Entered StopServices");
            // Process ids are taken once, before any stop, so each later kill targets the process
            // that was running the service at that moment.
            var existingServices = MapExistingServicesAndProcessIds(FilterServicesOnExistence(services));
            
            // Where with ToList stops the services one at a time in list order; the filter only
            // keeps services that report success.
            var stoppedServices = existingServices.Keys.Where(service=>
            {
                if (_abort) {return false; }

                if (StopService(service, existingServices[service])) return true;

                return false;
            }).ToList();

            return stoppedServices.Count == existingServices.Count;


        }

        /// <summary>
        /// A processId of 0 means WMI reported no process, and the liveness checks then treat the
        /// process as already gone.
        /// </summary>
        public bool StopService(string serviceName, int processId)
        {
            _eventLog.WriteEntry("Entered stop service for " + serviceName);

            // ProcessIsAlive waits up to 10 seconds for the process to exit, so this check alone
            // can take that long.
            if (!ServiceIsRunning(_servicesHelper, serviceName) && !ProcessIsAlive(processId))
            {
                _eventLog.WriteEntry(serviceName + " is not running, skip.");
                return true;
            }

            try
            {
                // Recovery is turned off first so the service control manager does not restart the
                // service while it is being stopped or killed.
                DisableServiceRecover(serviceName);
                _servicesHelper.StopServiceAndWait(serviceName, 30);
                _eventLog.WriteEntry(serviceName + " was stopped");
            
                if (!ProcessIsAlive(processId))
                {
                    return true;
                }
                _eventLog.WriteEntry("Trying to kill process for " + serviceName);
                return KillProcess(processId);
            }
            catch
            {
                _eventLog.WriteEntry(serviceName + " could not be stopped, trying to kill process for " + serviceName);
                if (processId == 0)
                {
                    _eventLog.WriteEntry("No process running");
                    return true;
                }
                _eventLog.WriteEntry($"Trying to kill process: {processId}");
                return KillProcess(processId);
            }
            finally
            {
                // Always runs, so the restart settings come back whether the stop succeeded, a
                // kill was needed, or an exception was thrown.
                EnableServiceRecover(serviceName);
            }
        }

        private void DisableServiceRecover(string serviceName)
        {
            _eventLog.WriteEntry("Disable service recover for " + serviceName);
            // An empty action list clears the restart actions; any quote characters in the name
            // are removed so it stays one argument.
            var exitcode = _programRunner.RunCommandsUsingProgram("cmd", $"/c sc failure \"{serviceName.Replace("\"", string.Empty)}\" reset= 0 actions= \"\"", new List<string>(), new List<string>(), new List<string>());
            _eventLog.WriteEntry($"Disable recover: {exitcode == 0}");
        }
        private void EnableServiceRecover(string serviceName)
        {
            _eventLog.WriteEntry("Enable service recover for " + serviceName);
            // Restores three restart attempts, each 20000 ms (20 s) after a failure, with the
            // failure count reset after 0 seconds.
            var exitcode = _programRunner.RunCommandsUsingProgram("cmd", $"/c sc failure \"{serviceName.Replace("\"", string.Empty)}\" reset= 0 actions= restart/20000/restart/20000/restart/20000", new List<string>(), new List<string>(), new List<string>());
            _eventLog.WriteEntry($"Enable recover: {exitcode == 0}");

        }
        private bool KillProcess(int processId)
        {
            try
            {
                var process = Process.GetProcesses().FirstOrDefault(x => x.Id == processId);
                if (process == null)
                {
                    return true;
                }

                _eventLog.WriteEntry("Found process, checking status");
                _eventLog.WriteEntry("Killing sub processes");
                // Child processes are killed before the parent, while the parent id still links
                // them in Win32_Process.
                if (!KillSubProcesses(process))
                {
                    return false;
                }
                _eventLog.WriteEntry("Killed subprocesses, trying to kill process");
                process.Kill();
                _eventLog.WriteEntry("Process was killed");
                return true;
            }
            catch (InvalidOperationException)
            {
                _eventLog.WriteEntry("Tried to kill a non running process");
                return true;
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry("Could not kill process: " + ex.Message);
                return false;
            }
        }

        private static bool ServiceIsRunning(IServicesHelper servicesHelper, string serviceName)
        {
            var status = servicesHelper.GetServiceControllerStatus(serviceName);
            return status != ServiceControllerStatus.Stopped;
        }

        private static bool ProcessIsAlive(Process process)
        {
            return !process.WaitForExit(60000);
        }

        private static bool ProcessIsAlive(int processId)
        {
            if (processId == 0)
            {
                return false;
            }

            // Gives the process 10 seconds to exit; a process that is not found gives null, which
            // is not false, so it counts as not alive.
            return Process.GetProcesses().FirstOrDefault(x => x.Id == processId)?.WaitForExit(10000) == false;
        }

        private bool KillSubProcesses(Process process)
        {
            var totalFailed = 0;
            var searcher =
                new System.Management.ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID='" +
                                                                process.Id + "'");

            // Only direct children are matched; grandchildren are not searched.
            foreach (var managementBaseObject in searcher.Get())
            {
                var mo = (System.Management.ManagementObject) managementBaseObject;
                try
                {
                    var processID = Convert.ToInt32(mo["ProcessID"]);
                    _eventLog.WriteEntry("Closing sub-process " + mo["ExecutablePath"] + " with ID " + processID);

                    Process.GetProcessById(processID).Kill();
                }
                catch (InvalidOperationException)
                {
                }
                catch (Exception ex)
                {
                    _eventLog.WriteEntry("Exception: " + ex.Message);
                    totalFailed++;
                }
            }
            return totalFailed == 0;
        }

        private int GetProcessId(string serviceName)
        {
            // Backslashes and single quotes are escaped so the name stays a single WQL string
            // literal.
            var escapedServiceName = serviceName.Replace("\\", "\\\\").Replace("'", "\\'");
            var searcher = new System.Management.ManagementObjectSearcher(
                $"Select Name, ProcessId From Win32_Service WHERE Name='{escapedServiceName}'");
            foreach (var mo in searcher.Get())
            {
                var processId = mo["ProcessId"];
                var name = mo["Name"];
                _eventLog.WriteEntry($"Id: {processId} Name: {name}");
                // Only the first match is used; a stopped service reports ProcessId 0.
                return Convert.ToInt32(processId);
            }
            // -1 is returned only when WMI finds no service with this name.
            return -1;
        }

        private List<string> FilterServicesOnExistence(IEnumerable<string> serviceList)
        {
            _eventLog.WriteEntry("Filtering existing Sense services");
            var allExistingServices = _servicesHelper.GetServices();

            // The match is an exact, case-sensitive name comparison; listed services that are not
            // installed are dropped silently.
            var filteredServiceList = serviceList.Where(serviceName =>
                    allExistingServices.Any(controller => controller.ServiceName.Equals(serviceName))).ToList();

            foreach (var service in filteredServiceList)
            {
                _eventLog.WriteEntry("Found " + service + " on the machine");
            }

            return filteredServiceList;
        }

        private Dictionary<string, int> MapExistingServicesAndProcessIds(List<string> services)
        {
            _eventLog.WriteEntry("Mapping services to process id");
            // ToDictionary throws on duplicate names, so the input list must not contain any name
            // twice.
            return services.ToDictionary(x => x, GetProcessId);
        }
    }
}
