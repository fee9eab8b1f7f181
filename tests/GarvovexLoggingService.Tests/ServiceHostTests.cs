using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Threading;
using log4net.Appender;
using log4net.Core;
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

        /// <summary>Sets up database logging with the start commands; the intakes on free ports.</summary>
        private void SetUpLogging(out int tcpPort, out int remotingPort)
        {
            Run("mono", $"\"{_exe}\" setup -h {Service.Host} -p {Service.Port} -u {Service.User} -x {Service.Password} -r {Service.ReaderPassword} -w {Service.WriterPassword} -n {_service.DbName} -m postgres");
            Run("mono", $"\"{_exe}\" update -d on -n {_service.DbName}");
            tcpPort = Service.FreePort();
            remotingPort = Service.FreePort();
            _service.SetSettings("CentralizedLoggingCPPAPIServicePort", tcpPort.ToString(),
                "GarvovexLoggingSink", $"tcp://localhost:{remotingPort}/GarvovexLoggingSink", "CentralizedLoggingServerBufferSize", "1");
        }

        private static void WaitForTcpIntake(int tcpPort, string logger)
        {
            Service.WaitFor(() =>
            {
                try { return Service.SendFrame(tcpPort, Service.Entry(logger, "{}")) == 1; }
                catch (Exception) { return false; }
            }, "the service's TCP intake");
        }

        [Fact]
        public void Mono_service_starts_takes_entries_and_stops()
        {
            SetUpLogging(out var tcpPort, out _);

            var lockFile = Path.Combine(_service.Folder, "service.lock");
            Run("mono-service", $"-l:\"{lockFile}\" -d:\"{Path.GetDirectoryName(_exe)}\" \"{_exe}\"");
            Service.WaitFor(() => File.Exists(lockFile) && File.ReadAllText(lockFile).Trim().Length > 0, "the service's lock file");
            var service = Process.GetProcessById(int.Parse(File.ReadAllText(lockFile).Trim()));
            try
            {
                WaitForTcpIntake(tcpPort, "mono-service.test");
                Service.WaitFor(() => _service.Count("log_entries", "logger = 'mono-service.test'") == 1, "the entry in the database");
            }
            finally
            {
                Run("kill", service.Id.ToString());
                Service.WaitFor(() => !File.Exists(lockFile) && !Directory.Exists("/proc/" + service.Id), "mono-service to stop");
            }
        }

        [Fact]
        public void Standalone_ends_with_an_error_when_its_tcp_port_is_taken()
        {
            SetUpLogging(out var tcpPort, out _);
            var taken = new TcpListener(IPAddress.Any, tcpPort);
            taken.Start();
            var start = new ProcessStartInfo("mono", $"\"{_exe}\" standalone") { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var standalone = Process.Start(start))
            {
                try
                {
                    Assert.True(standalone.WaitForExit(30000), "standalone runs without its TCP intake");
                    Assert.Equal(774 % 256, standalone.ExitCode);
                }
                finally
                {
                    if (!standalone.HasExited) standalone.Kill();
                    taken.Stop();
                }
            }
        }

        /// <summary>
        /// Sends four entries to the Remoting intake at once, over as many connections, from a client
        /// domain of its own; unloading the domain closes the connections, as a client program's exit does.
        /// </summary>
        private static void SendRemotingEntries(int remotingPort)
        {
            var client = AppDomain.CreateDomain("remoting-client", null, AppDomain.CurrentDomain.SetupInformation);
            client.SetData("sink", $"tcp://localhost:{remotingPort}/GarvovexLoggingSink");
            client.DoCallBack(SendFromClientDomain);
            AppDomain.Unload(client);
        }

        private static void SendFromClientDomain()
        {
            ChannelServices.RegisterChannel(new TcpClientChannel(), false);
            var sink = (RemotingAppender.IRemoteLoggingSink)Activator.GetObject(typeof(RemotingAppender.IRemoteLoggingSink), (string)AppDomain.CurrentDomain.GetData("sink"));
            var senders = Enumerable.Range(0, 4).Select(i => new Thread(() => sink.LogEvents(new[]
            {
                new LoggingEvent(new LoggingEventData { LoggerName = "standalone.remoting", Level = Level.Info, Message = "entry " + i, TimeStampUtc = DateTime.UtcNow })
            }))).ToList();
            senders.ForEach(t => t.Start());
            senders.ForEach(t => t.Join());
        }

        [Fact]
        public void Standalone_ends_on_ctrl_c_in_a_terminal_after_remoting_entries()
        {
            SetUpLogging(out var tcpPort, out var remotingPort);
            // script gives the program a terminal, which Mono's CTRL-C handling needs; its standard
            // input stays open until the test ends.
            var start = new ProcessStartInfo("script", $"-qefc \"exec mono '{_exe}' standalone\" /dev/null")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var terminal = Process.Start(start))
            {
                var screen = new StringBuilder();
                terminal.OutputDataReceived += (sender, e) => { lock (screen) screen.AppendLine(e.Data); };
                terminal.BeginOutputReadLine();
                try
                {
                    WaitForTcpIntake(tcpPort, "standalone.test");
                    SendRemotingEntries(remotingPort);
                    Service.WaitFor(() => _service.Count("log_entries", "logger = 'standalone.remoting'") == 4, "the remoted entries in the database");

                    Service.WaitFor(() => { lock (screen) return screen.ToString().Contains("Hit CTRL-C to terminate"); }, "the prompt for CTRL-C");
                    Run("pkill", $"-INT -P {terminal.Id}");
                    Assert.True(terminal.WaitForExit(20000), "standalone still runs 20 s after CTRL-C");
                    Assert.Equal(58, terminal.ExitCode);
                }
                finally
                {
                    if (!terminal.HasExited) Run("pkill", $"-KILL -P {terminal.Id}");
                }
            }
        }
    }
}
