using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Utility;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;

namespace Garvovex.Logging.Service.Tests
{
    /// <summary>The running service (standalone), on ports of its own, stopped with CTRL-C.</summary>
    [Collection("Logging service")]
    public class RuntimeTests
    {
        private readonly int _tcpPort = Service.FreePort(), _remotingPort = Service.FreePort();

        private Service.Running StartStandalone(Service service, params string[] settings)
        {
            service.SetupEnabled();
            service.SetSettings("CentralizedLoggingCPPAPIServicePort", _tcpPort.ToString(),
                "GarvovexLoggingSink", $"tcp://localhost:{_remotingPort}/GarvovexLoggingSink",
                "CentralizedLoggingServerBufferSize", "1");
            service.SetSettings(settings);
            var running = service.Start("standalone");
            running.WaitFor("Hit CTRL-C to terminate");
            return running;
        }

        private ulong SendFrame(params string[] lines) => Service.SendFrame(_tcpPort, lines);

        private static string Entry(string logger, string payload) => Service.Entry(logger, payload);

        [Fact]
        public void Start_on_a_database_of_a_newer_schema_fails_and_leaves_the_database_alone()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                service.Scalar("UPDATE public.settings SET value = '9.9' WHERE name = 'version'");
                var running = service.Start("standalone");
                try
                {
                    Service.WaitFor(() => running.ExitCode != -1, "the start to end");
                }
                finally
                {
                    running.PressCtrlC();
                }
                Assert.Equal(774, running.ExitCode);
                Assert.Equal("9.9", service.Scalar("SELECT value FROM public.settings WHERE name = 'version'"));
            }
        }

        [Fact]
        public void Tcp_intake_stores_the_frame_entries_and_answers_the_count()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service);
                try
                {
                    Assert.Equal(2UL, SendFrame(Entry("tcp.test", "{\"n\":1}"), Entry("tcp.test", "{\"n\":2}"), Entry("tcp.test", "not json")));
                    Service.WaitFor(() => service.Count("log_entries", "logger = 'tcp.test'") == 2, "two TCP entries");
                    Assert.Equal("proc1", service.Scalar("SELECT min(process_name) FROM public.log_entries WHERE logger = 'tcp.test'"));
                }
                finally
                {
                    running.PressCtrlC();
                }
                Assert.Equal(0, running.ExitCode);
            }
        }

        [Fact]
        public void Remoting_intake_stores_a_RemotingAppender_clients_events()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service);
                var channel = new TcpClientChannel("gvlog-client-" + _remotingPort, null);
                ChannelServices.RegisterChannel(channel, false);
                var repository = (Hierarchy)log4net.LogManager.CreateRepository("client-" + _remotingPort);
                try
                {
                    var appender = new RemotingAppender { Sink = $"tcp://localhost:{_remotingPort}/GarvovexLoggingSink", BufferSize = 1 };
                    appender.ActivateOptions();
                    repository.Root.AddAppender(appender);
                    repository.Configured = true;
                    var log = log4net.LogManager.GetLogger(repository.Name, "remoting.test");
                    log.Info("first");
                    log.Warn("second");
                    Service.WaitFor(() => service.Count("log_entries", "logger = 'remoting.test'") == 2, "two remoted entries");
                    Assert.Equal(1L, service.Count("log_entries", "logger = 'remoting.test' AND entry_level = 'WARN'"));
                }
                finally
                {
                    repository.Shutdown();
                    ChannelServices.UnregisterChannel(channel);
                    running.PressCtrlC();
                }
            }
        }

        /// <summary>Fires a check event through the event hub, as the check timer does when its period ends.</summary>
        private static void FireCheck(QL_EVENT check)
        {
            var handlers = new List<EventHandler<QLEventArgs>>();
            QLCommon.EventServerFactory().RegisterEvent(check, (h, o) =>
            {
                if (o == QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD) handlers.Add(h);
                if (o == QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE) handlers.Remove(h);
                return handlers.ToArray();
            });
            Assert.NotEmpty(handlers);
            handlers.ForEach(h => h(null, new QLDBCheckArgs(3600000)));
        }

        [Fact]
        public void Database_agent_archives_purges_and_reports_the_databases_notifications()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service);
                try
                {
                    service.AddEntries("log_entries", 3, 200);
                    service.AddEntries("log_entries", 1, 1);
                    service.AddEntries("archive_entries", 2, 800);
                    FireCheck(QL_EVENT.QL_DB_PURGE_CHECK);
                    FireCheck(QL_EVENT.QL_DB_ARCHIVE_CHECK);
                    FireCheck(QL_EVENT.QL_DB_STATS_CHECK);
                    Assert.Equal(1L, service.Count("log_entries", "logger = 'test'"));
                    Assert.Equal(3L, service.Count("archive_entries"));
                    Service.WaitFor(() => service.Count("log_entries", "payload LIKE '%DB is reporting archive operation completed%archived%3%'") == 1, "archive notification");
                    Service.WaitFor(() => service.Count("log_entries", "payload LIKE '%DB is reporting purge operation completed%purged%2%'") == 1, "purge notification");
                    Service.WaitFor(() => service.Count("log_entries", "logger = 'Garvovex.Logging.Service.Database.Stats' AND payload LIKE '%archive_entries%'") == 1, "statistics");
                }
                finally
                {
                    running.PressCtrlC();
                }
            }
        }

        [Fact]
        public void Platform_agent_samples_on_its_period_and_logs_the_counters()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service, "CentralizedLoggingPlatformPerformanceCheckPeriod", "1000");
                try
                {
                    Service.WaitFor(() => service.Count("log_entries", "logger = 'Garvovex.Logging.Service.Platform.Performance'") > 0, "a platform sample");
                }
                finally
                {
                    running.PressCtrlC();
                }
            }
        }

        private bool Accepts()
        {
            try
            {
                return SendFrame() == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [Fact]
        public void Config_change_switches_the_intake_off_and_on_while_running()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service, "CentralizedLoggingConfigurationNotificationEnabled", "True");
                try
                {
                    Service.WaitFor(Accepts, "the TCP intake");
                    service.SetSettings("CentralizedLoggingEnabled", "False");
                    Service.WaitFor(() => !Accepts(), "the TCP intake to close");
                    service.SetSettings("CentralizedLoggingEnabled", "True");
                    Service.WaitFor(Accepts, "the TCP intake to open again");
                }
                finally
                {
                    running.PressCtrlC();
                }
            }
        }

        [Fact]
        public void A_local_log_level_change_leaves_the_intake_storing_entries()
        {
            using (var service = new Service())
            {
                var running = StartStandalone(service, "CentralizedLoggingConfigurationNotificationEnabled", "True", "CentralizedLoggingLogEnabled", "True");
                try
                {
                    var logged = LocalLog().Length;
                    service.SetSettings("CentralizedLoggingLogLevel", "Warn");
                    // The local log takes the intake's warnings once the new level is in force.
                    Service.WaitFor(() =>
                    {
                        SendFrame("not an entry");
                        return LocalLog().Substring(logged).Contains("nine(9) were expected");
                    }, "the local log at the new level");
                    SendFrame(Entry("after.change", "{}"));
                    Service.WaitFor(() => service.Count("log_entries", "logger = 'after.change'") == 1, "the entry sent after the change");
                }
                finally
                {
                    running.PressCtrlC();
                }
            }
        }

        /// <summary>The service's local log, in the machine's log folder; it is written by the service meanwhile.</summary>
        private static string LocalLog() => string.Concat(Directory.GetFiles(QLCommon.SystemInformationFactory().LogFolder, "*.Garvovex.Sense.Logging.log").Select(file =>
        {
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }));

        [Fact]
        public void Export_and_import_through_a_file_and_over_the_network()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                service.AddEntries("log_entries", 2, 1);
                service.AddEntries("archive_entries", 1, 200);
                var file = Path.Combine(service.Folder, "export.gz");
                var code = service.Run(out var output, "export", "-o", file);
                Assert.True(code == 0, output);
                using (var reader = new StreamReader(new GZipStream(File.OpenRead(file), CompressionMode.Decompress)))
                {
                    Assert.Contains("INSERT INTO public.log_entries", reader.ReadToEnd());
                }
                code = service.Run(out output, "import", "-i", file);
                Assert.True(code == 0, output);
                Assert.Equal(4L, service.Count("log_entries"));
                Assert.Equal(2L, service.Count("archive_entries"));

                // The importer listens, the exporter sends the entries of the last day to it.
                var port = Service.FreePort();
                var import = service.Start("import", "-p", port.ToString());
                import.WaitFor("Listening for export end point");
                code = service.Run(out output, "export", "-o", "127.0.0.1:" + port, "--from_timestamp", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                Assert.True(code == 0, output);
                import.Join();
                Assert.True(import.ExitCode == 0, import.Output);
                Assert.Equal(8L, service.Count("log_entries"));
                Assert.Equal(2L, service.Count("archive_entries"));
            }
        }
    }
}
