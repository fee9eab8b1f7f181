using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Garvovex.Logging.Service.Tests
{
    /// <summary>
    /// The built service as its start commands run it: `mono GarvovexLoggingService.exe <command>` and
    /// mono-service. These use the machine's own config folder, which is set aside and put back.
    /// </summary>
    [Collection("Logging service")]
    public sealed class ServiceHostTests : IDisposable
    {
        private static readonly string LogFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Garvovex", "Sense", "Log");
        private readonly string _setAside = LogFolder + ".gvlog-" + Guid.NewGuid().ToString("N");
        private readonly string _exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarvovexLoggingService.exe");
        private readonly Service _service;
        /// <summary>The outermost folder above the log folder that the test makes, deleted after.</summary>
        private readonly string _made;

        public ServiceHostTests()
        {
            if (Directory.Exists(LogFolder)) Directory.Move(LogFolder, _setAside);
            for (var folder = Path.GetDirectoryName(LogFolder); !Directory.Exists(folder); folder = Path.GetDirectoryName(folder)) _made = folder;
            _service = new Service(LogFolder);
        }

        public void Dispose()
        {
            _service.Dispose();
            if (Directory.Exists(_setAside)) Directory.Move(_setAside, LogFolder);
            if (_made != null) Directory.Delete(_made, true);
        }

        private static string Run(string program, string arguments)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, $"{arguments}: {process.ExitCode} {output}");
                return output;
            }
        }

        [Fact]
        public void Mono_service_starts_takes_entries_and_stops()
        {
            Run("mono", $"\"{_exe}\" setup -h {Service.Host} -p {Service.Port} -u {Service.User} -x {Service.Password} -r {Service.ReaderPassword} -w {Service.WriterPassword} -n {_service.DbName} -m postgres");
            Run("mono", $"\"{_exe}\" update -d on -n {_service.DbName}");
            int tcpPort = Service.FreePort(), remotingPort = Service.FreePort();
            _service.SetSettings("CentralizedLoggingCPPAPIServicePort", tcpPort.ToString(),
                "GarvovexLoggingSink", $"tcp://localhost:{remotingPort}/GarvovexLoggingSink", "CentralizedLoggingServerBufferSize", "1");

            var lockFile = Path.Combine(_service.Folder, "service.lock");
            Run("mono-service", $"-l:\"{lockFile}\" -d:\"{Path.GetDirectoryName(_exe)}\" \"{_exe}\"");
            Service.WaitFor(() => File.Exists(lockFile) && File.ReadAllText(lockFile).Trim().Length > 0, "the service's lock file");
            var service = Process.GetProcessById(int.Parse(File.ReadAllText(lockFile).Trim()));
            try
            {
                Service.WaitFor(() =>
                {
                    try { return Service.SendFrame(tcpPort, Service.Entry("mono-service.test", "{}")) == 1; }
                    catch (Exception) { return false; }
                }, "the service's TCP intake");
                Service.WaitFor(() => _service.Count("log_entries", "logger = 'mono-service.test'") == 1, "the entry in the database");
            }
            finally
            {
                Run("kill", service.Id.ToString());
                Service.WaitFor(() => !File.Exists(lockFile) && !Directory.Exists("/proc/" + service.Id), "mono-service to stop");
            }
        }
    }
}
