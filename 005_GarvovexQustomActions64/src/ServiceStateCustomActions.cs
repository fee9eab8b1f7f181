/*
 * Installer custom actions that stop or start the product's Windows services. Stopping registers
 * and starts a temporary service through sc, polls eight named services until all report stopped
 * or five minutes pass, then stops and deletes the temporary service and reports success only if
 * all eight are stopped. Both start actions funnel into RunStartService, which validates input,
 * starts one service and optionally its dependents, and passes any recorded failures to
 * ServiceManagementErrorHandler. Each start or stop is wrapped in before and after progress
 * messages naming the service's display name, or its service name when none is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.Deployment.WindowsInstaller;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Extensions;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Mappers;
using Garvovex.Burn.Localization;
using System.ServiceProcess;
using Garvovex.Burn.Common.Services;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.QustomActions64
{
    public class ServiceStateCustomActions
    {
        /// <summary>
        /// Nothing here stops the eight services directly; after starting the temporary service the
        /// method only polls their state, and its result depends on that state alone.
        /// </summary>
        [CustomAction]
        public static ActionResult StopAllSenseServices(global::Microsoft.Deployment.WindowsInstaller.Session s)
        {

            var msiHelper = new MsiHelper(s);
            ILogger logger = new MsiLogger(msiHelper);
            var systemDependencyManager = new SystemDependencyManager();
            var servicesHelper = new ServicesHelper(systemDependencyManager);

            var installerServiceName = "GarvovexInstallService";
            // Quotes are stripped because the path is placed inside a quoted binpath argument
            // below; a missing property becomes an empty string rather than null.
            var directory = (msiHelper.GetProperty("BUNDLETEMPDIRECTORY") ?? string.Empty).Replace("\"", string.Empty);
            var programRunner = new ProgramRunner();
            var dummyOutputList = new List<string>();
            var dummyErrorList = new List<string>();

            // These are service names, not display names, and the same list drives both the wait
            // loop and the final check.
            var servicesToStop = new List<string>()
            {
                "GarvovexSenseEngineService",
                "GarvovexSensePrintingService",
                "GarvovexSenseProxyService",
                "GarvovexSenseSchedulerService",
                "GarvovexSenseRepositoryService",
                "GarvovexSenseServiceDispatcher",
                "GarvovexSenseRepositoryDatabase",
                "GarvovexLoggingService"
            };

            try
            {

                logger.AppendToLog("Adding temporary GarvovexInstallerService");
                // sc expects a space after "binpath=", so the option and its value are written as
                // separate words.
                programRunner.RunCommandsUsingProgram("cmd", $"/c sc create {installerServiceName} binpath= \"{directory}\\BelmeBex.exe\"", new List<string>(), dummyOutputList, dummyErrorList, null); //Should not throw exception

                logger.AppendToLog("Starting GarvovexInstallerService");
                programRunner.RunCommandsUsingProgram("cmd", $"/c sc start {installerServiceName}", new List<string>(), dummyOutputList, dummyErrorList, null); //Should not throw exception

                // Checks every 2 seconds for at most 5 minutes, roughly 150 rounds, leaving early
                // once all services report stopped.
                DateTime currentTime = DateTime.Now;
                DateTime maxTime = currentTime.AddMinutes(5);
                while (!servicesHelper.ServicesAreStopped(servicesToStop) && DateTime.Now < maxTime)
                {
                    System.Threading.Thread.Sleep(2000);
                }
            }
            catch (System.Exception e)
            {
                // The exception is logged and not rethrown, so cleanup and the final check still
                // run.
                logger.AppendToLog("Caught exception in CA_StopAllSenseServices: " + e.Message);
            }
            finally
            {
                // Runs after success, timeout or exception alike, so the temporary service is
                // removed in each case.
                logger.AppendToLog("Stopping GarvovexInstallerService");
                programRunner.RunCommandsUsingProgram("cmd", $"/c sc stop {installerServiceName}", new List<string>(), dummyOutputList, dummyErrorList, null); //Should not throw exception

                logger.AppendToLog("Removing GarvovexInstallerService");
                programRunner.RunCommandsUsingProgram("cmd", $"/c sc delete {installerServiceName}", new List<string>(), dummyOutputList, dummyErrorList, null); //Should not throw exception
            }

            // Rechecked after cleanup rather than taken from the loop, so the result reflects the
            // state after the temporary service is gone.
            var allServicesWereStopped = servicesHelper.ServicesAreStopped(servicesToStop);

            logger.AppendToLog($"All Sense services were stopped: {allServicesWereStopped}");

            return allServicesWereStopped ? ActionResult.Success : ActionResult.Failure;
        }

        /// <summary>
        /// Returns false when the service was already stopped or stopping and true when this call
        /// stopped it; a stop timeout propagates to the caller.
        /// </summary>
        private static bool StopService(MsiHelper msiHelper, ILogger logger, string serviceName)
        {
            var servicesHelper = new ServicesHelper(new SystemDependencyManager());
            var serviceDisplayName = servicesHelper.GetServiceDisplayName(serviceName);
            serviceDisplayName = string.IsNullOrEmpty(serviceDisplayName) ? serviceName : serviceDisplayName;
            msiHelper.SetProgressMessage("StopService", string.Format(CommonStrings.PROGRESS_VIEW_CUSTOM_ACTION_STOPPING_SERVICE, serviceDisplayName));
            var didStopService = HandleServiceStop(servicesHelper, logger, serviceName);
            msiHelper.SetProgressMessage("StopService", string.Format(CommonStrings.PROGRESS_VIEW_CUSTOM_ACTION_STOPPED_SERVICE, serviceDisplayName));
            return didStopService;
        }

        /// <summary>
        /// Only SERVICENAME is required; dependents are started only when STARTDEPENDENTSERVICES
        /// equals "true" in any letter case.
        /// </summary>
        [CustomAction]
        public static ActionResult StartService(global::Microsoft.Deployment.WindowsInstaller.Session s)
        {
            var msiHelper = new MsiHelper(s);
            var serviceName = msiHelper.GetProperty("SERVICENAME");
            var userSid = msiHelper.GetProperty("UserSID");
            var startDependentServices = msiHelper.GetProperty("STARTDEPENDENTSERVICES");
            return RunStartService(msiHelper, serviceName, userSid, startDependentServices) ? ActionResult.Success : ActionResult.Failure;
        }

        /// <summary>
        /// Names not installed on the machine are filtered out first, so they are neither started
        /// nor reported as failures.
        /// </summary>
        [CustomAction]
        public static ActionResult StartAllSenseServices(global::Microsoft.Deployment.WindowsInstaller.Session s)
        {
            var msiHelper = new MsiHelper(s);
            var userSid = msiHelper.GetProperty("UserSID");
            var startDependentServices = msiHelper.GetProperty("STARTDEPENDENTSERVICES");
            var logger = new MsiLogger(msiHelper);

            // Start attempts follow the order of this array.
            var allComponentsServices = new[]
            {
                "GarvovexSenseRepositoryDatabase",
                "GarvovexSenseServiceDispatcher",
                "GarvovexSenseRepositoryService",
                "GarvovexSenseEngineService",
                "GarvovexSensePrintingService",
                "GarvovexSenseProxyService",
                "GarvovexSenseSchedulerService",
                "GarvovexLoggingService"
            };

            var servicesToStart = FilterServicesOnExistence(new SystemDependencyManager(), allComponentsServices);

            return StartAllServices(msiHelper, userSid, startDependentServices, logger, servicesToStart) ? ActionResult.Success : ActionResult.Failure;
        }

        /// <summary>
        /// Returns true for an empty list, since no start is attempted.
        /// </summary>
        private static bool StartAllServices(MsiHelper msiHelper, string userSid, string startDependentServices, ILogger logger, List<string> services)
        {
            var returnValue = true;
            foreach (var service in services)
            {
                try
                {
                    // Every service is attempted; any failure makes the overall result false.
                    var started = RunStartService(msiHelper, service, userSid, startDependentServices);
                    // The start runs before the && is evaluated, so an earlier failure does not
                    // skip later services.
                    returnValue = returnValue && started;
                    logger.AppendToLog(started ? "Succeeded starting the service {0}" : "Failed to start the service {0}", service);
                }
                catch (System.Exception)
                {
                    logger.AppendToLog("Failed to start the service {0}", service);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Matches ServiceName exactly and case-sensitively and keeps input order, e.g. [A, B, C]
        /// with only A and C installed gives [A, C].
        /// </summary>
        private static List<string> FilterServicesOnExistence(ISystemDependencyManager systemDependencyManager, IEnumerable<string> serviceList)
        {
            var allExistingServices = systemDependencyManager.GetServices();
            var existingServices = serviceList.Where(serviveName => allExistingServices.Any(controller => controller.ServiceName.Equals(serviveName)));
            return existingServices.ToList();
        }

        /// <summary>
        /// Returns true when nothing failed; otherwise each recorded failure goes to the error
        /// handler and the result is false. Without a service name it fails before touching any
        /// service.
        /// </summary>
        private static bool RunStartService(MsiHelper msiHelper, string serviceName, string userSid, string startDependentServices)
        {
            var logger = new MsiLogger(msiHelper);
            // A fresh ServicesHelper per call means no service state is carried between calls.
            var servicesHelper = new ServicesHelper(new SystemDependencyManager());
            // "TRUE" or "True" also enable recursion; null, empty or other text disables it.
            var startRecursively = !string.IsNullOrEmpty(startDependentServices) && startDependentServices.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            // Created up front so the catch below can add to it when HandleStartupResults throws
            // before returning a list.
            var handleServiceStartResults = new List<HandleServiceStartResult>();

            if (ValidateMsiInput(serviceName, logger, userSid) == ActionResult.Failure) return false;

            try
            {
                handleServiceStartResults = HandleStartupResults(msiHelper, logger, serviceName, servicesHelper, startRecursively);
                // Dependent-service failures recorded by HandleServiceStart are passed to
                // HandleErrors below.
                if (handleServiceStartResults.Count == 0) return true;
            }
            catch (Exception e)
            {
                // A timeout on the main service is handled inside HandleServiceStart, so this
                // catches other exceptions and records one failure mapped to a startup enum value.
                logger.AppendToLog($"Error in StartService: {e.Message}. Full error information {e}");
                handleServiceStartResults.Add(new HandleServiceStartResult
                {
                    Exception = e,
                    FailingService = serviceName,
                    MsiServiceStartupEnum = MsiServiceNameToMsiServiceEnumMapper.Map(serviceName)
                });
            }

            // Reached only with at least one failure, from dependents or from the main start.
            HandleErrors(logger, userSid, handleServiceStartResults);
            return false;
        }

        private static void HandleErrors(ILogger logger, string userSid, List<HandleServiceStartResult> handleServiceStartResults)
        {
            var handler = new ServiceManagementErrorHandler(logger);
            foreach (var handleServiceStartResult in handleServiceStartResults)
            {
                handler.HandleError(handleServiceStartResult, userSid);
            }
        }

        /// <summary>
        /// The second progress message is posted whenever HandleServiceStart returns, whether the
        /// start timed out or dependents failed.
        /// </summary>
        private static List<HandleServiceStartResult> HandleStartupResults(MsiHelper msiHelper, ILogger logger, string serviceName, ServicesHelper servicesHelper, bool startRecursively)
        {
            List<HandleServiceStartResult> handleServiceStartResults;
            var serviceDisplayName = servicesHelper.GetServiceDisplayName(serviceName);
            serviceDisplayName = string.IsNullOrEmpty(serviceDisplayName) ? serviceName : serviceDisplayName;
            msiHelper.SetProgressMessage("StartService", string.Format(CommonStrings.PROGRESS_VIEW_CUSTOM_ACTION_STARTING_SERVICE, serviceDisplayName));
            handleServiceStartResults = HandleServiceStart(servicesHelper, serviceName, logger, startRecursively);
            msiHelper.SetProgressMessage("StartService", string.Format(CommonStrings.PROGRESS_VIEW_CUSTOM_ACTION_STARTED_SERVICE, serviceDisplayName));
            return handleServiceStartResults;
        }

        private static bool HandleServiceStop(IServicesHelper servicesHelper, ILogger logger, string serviceName)
        {
            var serviceControllerStatus = servicesHelper.GetServiceControllerStatus(serviceName);

            // Stopped or stop-pending services are left as they are and reported as not stopped by
            // this call.
            if (serviceControllerStatus == ServiceControllerStatus.Stopped || serviceControllerStatus == ServiceControllerStatus.StopPending)
            {
                logger.AppendToLog("No need to stop the service {0}.", servicesHelper.GetServiceDisplayName(serviceName));
                return false;
            }

            try
            {
                // Waits up to 60 seconds for the stopped state.
                servicesHelper.StopServiceAndWait(serviceName, 60);
                logger.AppendToLog("Succeeded stopped the service {0}", servicesHelper.GetServiceDisplayName(serviceName));
                return true;
            }
            catch(System.ServiceProcess.TimeoutException timeoutException)
            {
                // The timeout is logged and rethrown, so the caller decides what happens next.
                logger.AppendToLog("The timeout of {0} seconds was reached but the service was not started. Will rollback and resume service states.", 60);
                throw timeoutException;
            }
        }

        /// <summary>
        /// Starts one service and, when startRecursively is true, walks each service from
        /// GetDependencies through this same method. A timeout on the service itself is logged and
        /// ignored so control moves on; any other exception reaches the caller. Exceptions from a
        /// dependent's start are recorded in the returned list instead of thrown.
        /// </summary>
        private static List<HandleServiceStartResult> HandleServiceStart(IServicesHelper servicesHelper, string serviceName, ILogger logger, bool startRecursively)
        {
            var handleServiceStartResults = new List<HandleServiceStartResult>();
            var serviceControllerStatus = servicesHelper.GetServiceControllerStatus(serviceName);

            // Running or start-pending services return here, before the recursion, so their
            // dependents are not visited either.
            if (serviceControllerStatus == ServiceControllerStatus.Running || serviceControllerStatus == ServiceControllerStatus.StartPending)
            {
                return handleServiceStartResults;
            }

            try
            {
                servicesHelper.StartServiceAndWait(serviceName, 60);
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                logger.AppendToLog("The timeout of {0} seconds was reached but the service was not started. Will continue...", 60);
            }

            if (!startRecursively) return handleServiceStartResults;

            var dependentServicesToStart = servicesHelper.GetDependencies(serviceName);

            foreach (var dependentService in dependentServicesToStart)
            {
                var scServiceName = servicesHelper.GetServiceDisplayName(dependentService.ServiceName);
                logger.AppendToLog("Starting service {0} (dependent of {1}", scServiceName, servicesHelper.GetServiceDisplayName(dependentService.ServiceName));
                try
                {
                    // Only exceptions thrown out of this call are recorded here.
                    HandleServiceStart(servicesHelper, scServiceName, logger, true);
                }
                catch (Exception e)
                {
                    logger.AppendToLog($"Error in dependent service: {e.Message}. Full error information {e}");
                    handleServiceStartResults.Add(new HandleServiceStartResult
                    {
                        Exception = e,
                        FailingService = scServiceName,
                        MsiServiceStartupEnum = MsiServiceNameToMsiServiceEnumMapper.Map(scServiceName) 
                    });
                }
            }
            return handleServiceStartResults;
        }

        private static ActionResult ValidateMsiInput(string serviceName, ILogger logger, string userSid)
        {
            // Only an empty service name fails; an empty UserSID just logs a warning, since it is
            // only passed on to the error handler.
            if (string.IsNullOrEmpty(serviceName))
            {
                logger.AppendToLog("The service cannot be started because the SERVICENAME property is empty.");
                return ActionResult.Failure;
            }

            if (string.IsNullOrEmpty(userSid))
            {
                logger.AppendToLog("Warning: The UserSID property is empty.");
            }
            return ActionResult.Success;
        }
    }

}
