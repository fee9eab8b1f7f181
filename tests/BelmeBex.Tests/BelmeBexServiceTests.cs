using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceProcess;
using System.Threading;
using BelmeBex;
using Garvovex.Burn.Common.Interfaces;
using Xunit;

namespace BelmeBex.Tests
{
    public class BelmeBexServiceTests
    {
        private static string NewEventLogFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "belmebex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string EventLogText(string folder)
        {
            var log = Path.Combine(folder, "GarvovexInstallerServiceLog");
            return Directory.Exists(log)
                ? string.Join("\n", Directory.GetFiles(log, "*.log").Select(File.ReadAllText))
                : string.Empty;
        }

        private static bool WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!condition() && DateTime.UtcNow < deadline) Thread.Sleep(200);
            return condition();
        }

        [Fact]
        public void ServiceUnderMonoServiceRunsTheStopSequenceOnStartAndLogsItsStop()
        {
            var folder = NewEventLogFolder();
            try
            {
                RunsTheStopSequenceAndLogsItsStop(folder);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void RunsTheStopSequenceAndLogsItsStop(string folder)
        {
            var lockFile = Path.Combine(folder, "service.lock");
            // CodeBase, not Location: the test runner may run a shadow copy.
            var exe = new Uri(typeof(BelmeBexService).Assembly.CodeBase).LocalPath;
            var startInfo = new ProcessStartInfo("mono-service", $"-l:{lockFile} -d:{Path.GetDirectoryName(exe)} {Path.GetFileName(exe)}")
            {
                UseShellExecute = false
            };
            startInfo.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + folder;
            Process.Start(startInfo).WaitForExit();

            Assert.True(WaitFor(() => EventLogText(folder).Contains("Stop services threw exception")), EventLogText(folder));
            var started = EventLogText(folder);
            Assert.Contains("Starting GarvovexInstallService", started);
            Assert.Contains("Entered StopServices", started);
            // Mono has no service control manager: the listing throws and the worker logs it.
            Assert.Contains("Filtering existing Sense services", started);

            var pid = int.Parse(File.ReadAllText(lockFile).Trim());
            Process.Start("kill", pid.ToString()).WaitForExit();
            Assert.True(WaitFor(() => EventLogText(folder).Contains("Stopping GarvovexInstallService")), EventLogText(folder));
            Assert.True(WaitFor(() => Process.GetProcesses().All(p => p.Id != pid)), "mono-service did not end");
        }

        [Fact]
        public void StoppedServiceWithoutProcessIsSkippedWithoutAStopRequest()
        {
            var folder = NewEventLogFolder();
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                var eventLog = new EventLog {Source = "BelmeBexTests", Log = "BelmeBexTestsLog"};
                var helper = new ServiceProcessHelper(eventLog, new ServiceMessages());
                var services = new RecordingServicesHelper(ServiceControllerStatus.Stopped);
                typeof(ServiceProcessHelper).GetField("_servicesHelper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(helper, services.GetTransparentProxy());

                Assert.True(helper.StopService("GarvovexSenseEngineService", 0));
                Assert.Empty(services.StopRequests);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Stands in for the service control manager, which Mono does not have: answers every status
        /// query with one status and records the stop requests.
        /// </summary>
        private class RecordingServicesHelper : RealProxy
        {
            private readonly ServiceControllerStatus _status;
            public readonly List<string> StopRequests = new List<string>();

            public RecordingServicesHelper(ServiceControllerStatus status) : base(typeof(IServicesHelper))
            {
                _status = status;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage) msg;
                object result = null;
                if (call.MethodName == nameof(IServicesHelper.GetServiceControllerStatus)) result = _status;
                if (call.MethodName == nameof(IServicesHelper.StopServiceAndWait)) StopRequests.Add((string) call.Args[0]);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
