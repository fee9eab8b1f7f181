using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Garvovex.Logging.Common;
using Garvovex.Logging.Service;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garvovex.Logging.Service.Tests
{
    /// <summary>
    /// Runs QLService.Main in this process against a config file of the test's own (the service keeps
    /// the first configuration it is handed, so it is handed this one first) and a database of the
    /// test's own on the PostgreSQL that .ci/postgres starts.
    /// </summary>
    public sealed class Service : IDisposable
    {
        public static readonly string Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1";
        public static readonly string Port = Environment.GetEnvironmentVariable("PGPORT") ?? "55432";
        public static readonly string User = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres";
        public static readonly string Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
        public const string ReaderPassword = "logging-reader", WriterPassword = "logging-writer";

        public readonly string Folder;
        public readonly string DbName = "gvlog_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public string ConfigFile => Path.Combine(Folder, "GarvovexCentralizedLogging.config");

        /// <param name="folder">Where the config file is; a folder of the test's own, deleted after.</param>
        public Service(string folder = null)
        {
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "gvlog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        public int Run(out string output, params string[] args)
        {
            var run = Start(args);
            run.Join();
            output = run.Output;
            return run.ExitCode;
        }

        /// <summary>Starts QLService.Main on a thread of its own, its console output kept apart.</summary>
        public Running Start(params string[] args)
        {
            QLCommon.ConfigurationFactory(QLCommon.EventServerFactory(), QLCommon.SystemInformationFactory(), ConfigFile);
            return new Running(args);
        }

        public sealed class Running
        {
            private readonly StringWriter _output = new StringWriter();
            private readonly TextWriter _console;
            private readonly Thread _thread;

            internal Running(string[] args)
            {
                _console = TextWriter.Synchronized(_output);
                _thread = new Thread(() =>
                {
                    var previous = Console.Out;
                    Console.SetOut(_console);
                    try
                    {
                        ExitCode = QLService.Main(args);
                    }
                    finally
                    {
                        Console.SetOut(previous);
                    }
                });
                _thread.Start();
            }

            public int ExitCode { get; private set; } = -1;

            public string Output
            {
                get { lock (_console) return _output.ToString(); }
            }

            public void Join() => Assert.True(_thread.Join(TimeSpan.FromMinutes(2)), "still running: " + Output);

            public void WaitFor(string text)
            {
                Service.WaitFor(() => Output.Contains(text) || !_thread.IsAlive, text + " in " + Output);
                Assert.True(Output.Contains(text), $"exited with {ExitCode} before {text}: {Output}");
            }

            /// <summary>What CTRL-C does to a standalone run: the service's console cancel handler is called.</summary>
            public void PressCtrlC()
            {
                if (!_thread.IsAlive) return;
                var handlers = ((Delegate)typeof(Console).GetField("cancel_event", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).GetInvocationList();
                var handler = handlers.Last(h => h.Target is QLService);
                var args = (ConsoleCancelEventArgs)Activator.CreateInstance(typeof(ConsoleCancelEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { ConsoleSpecialKey.ControlC }, null);
                handler.DynamicInvoke(null, args);
                Join();
            }
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            var until = DateTime.UtcNow.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "timed out waiting for " + what);
                Thread.Sleep(200);
            }
        }

        /// <summary>One frame of the TCP intake: encoding byte, entry count, length, tab-separated lines.</summary>
        public static ulong SendFrame(int port, params string[] lines)
        {
            using (var client = new TcpClient("127.0.0.1", port))
            using (var stream = client.GetStream())
            using (var writer = new BinaryWriter(stream))
            {
                var body = System.Text.Encoding.UTF8.GetBytes(string.Concat(Array.ConvertAll(lines, l => l + "\n")));
                writer.Write((byte)8);
                writer.Write((ulong)lines.Length);
                writer.Write((ulong)body.Length);
                writer.Write(body);
                writer.Flush();
                return new BinaryReader(stream).ReadUInt64();
            }
        }

        public static string Entry(string logger, string payload) =>
            string.Join("\t", DateTime.Now.ToString("s"), "2", "host1", "proc1", "42", logger, "7", "16", payload);

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Sets settings of the config file, as an administrator would edit it.</summary>
        public void SetSettings(params string[] keysAndValues)
        {
            var text = File.ReadAllText(ConfigFile);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                text = Regex.Replace(text, "<add key\\s*=\\s*\"" + keysAndValues[i] + "\" value=\"[^\"]*\"", "<add key=\"" + keysAndValues[i] + "\" value=\"" + keysAndValues[i + 1] + "\"");
            }
            // Written by another process, as an administrator's edit is: Mono refuses a write from
            // this process while the running service of this process reads the file.
            var edited = ConfigFile + ".edited";
            File.WriteAllText(edited, text);
            using (var copy = System.Diagnostics.Process.Start("cp", $"\"{edited}\" \"{ConfigFile}\""))
            {
                copy.WaitForExit();
                Assert.Equal(0, copy.ExitCode);
            }
        }

        public int Setup(out string output, string password = null) => Run(out output, "setup", "-h", Host, "-p", Port,
            "-u", User, "-x", password ?? Password, "-r", ReaderPassword, "-w", WriterPassword, "-n", DbName, "-m", "postgres");

        /// <summary>Runs setup for this test's database, then switches database logging on.</summary>
        public void SetupEnabled()
        {
            var code = Setup(out var output);
            Assert.True(code == 0, output);
            code = Run(out output, "update", "-d", "on", "-n", DbName);
            Assert.True(code == 0, output);
        }

        public System.Configuration.Configuration Config() => System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(
            new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = ConfigFile }, System.Configuration.ConfigurationUserLevel.None);

        /// <summary>Adds log entries stamped the given number of hours ago to a table of the test's database.</summary>
        public void AddEntries(string table, int count, int hoursAgo)
        {
            Scalar($"INSERT INTO public.{table} (entry_timestamp, entry_level, logger, process_host, process_name, payload) " +
                "SELECT localtimestamp - make_interval(hours => $1), 'INFO', 'test', 'host', 'proc', '{}' FROM generate_series(1, $2)", null, hoursAgo, count);
        }

        public long Count(string table, string where = "true") => (long)Scalar($"SELECT count(*) FROM public.{table} WHERE {where}");

        /// <param name="values">The values of $1, $2, ... in the SQL.</param>
        public object Scalar(string sql, string database = null, params object[] values) => Query(database ?? DbName, sql, values);

        public static object Query(string database, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection($"Host={Host};Port={Port};Username={User};Password={Password};Database={database};Pooling=false"))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                foreach (var value in values) command.Parameters.Add(new NpgsqlParameter { Value = value });
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Scalar("SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = $1", "postgres", DbName);
            Scalar($"DROP DATABASE IF EXISTS \"{DbName}\"", "postgres");
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The roles that setup makes are cluster-wide: after the tests those that were not there before
    /// are dropped, and those that were get their passwords back.
    /// </summary>
    public sealed class LoggingRoles : IDisposable
    {
        private static readonly string[] Roles = { "qlogs_reader", "qlogs_writer", "qlogs_users" };
        private readonly Dictionary<string, object> _passwords = new Dictionary<string, object>();

        public LoggingRoles()
        {
            foreach (var role in Roles)
            {
                // No row gives null; a role without a password gives DBNull.
                var password = Service.Query("postgres", "SELECT rolpassword FROM pg_authid WHERE rolname = $1", role);
                if (password != null) _passwords[role] = password;
            }
        }

        public void Dispose()
        {
            foreach (var role in Roles)
            {
                Service.Query("postgres", _passwords.TryGetValue(role, out var password)
                    ? (string)Service.Query("postgres", "SELECT format('ALTER ROLE %I PASSWORD %L', $1::text, $2::text)", role, password)
                    : "DROP ROLE IF EXISTS " + role);
            }
        }
    }

    [CollectionDefinition("Logging service")]
    public class LoggingServiceCollection : ICollectionFixture<LoggingRoles>
    {
    }
}
