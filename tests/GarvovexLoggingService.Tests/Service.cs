using System;
using System.IO;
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

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gvlog-" + Guid.NewGuid().ToString("N"));
        public readonly string DbName = "gvlog_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public string ConfigFile => Path.Combine(Folder, "GarvovexCentralizedLogging.config");

        public Service()
        {
            Directory.CreateDirectory(Folder);
        }

        public int Run(out string output, params string[] args)
        {
            QLCommon.ConfigurationFactory(QLCommon.EventServerFactory(), QLCommon.SystemInformationFactory(), ConfigFile);
            var console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                return QLService.Main(args);
            }
            finally
            {
                Console.SetOut(console);
                output = writer.ToString();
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
                $"SELECT localtimestamp - interval '{hoursAgo} hours', 'INFO', 'test', 'host', 'proc', '{{}}' FROM generate_series(1, {count})");
        }

        public long Count(string table) => (long)Scalar($"SELECT count(*) FROM public.{table}");

        public object Scalar(string sql, string database = null)
        {
            using (var connection = new NpgsqlConnection($"Host={Host};Port={Port};Username={User};Password={Password};Database={database ?? DbName};Pooling=false"))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Scalar($"SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = '{DbName}'", "postgres");
            Scalar($"DROP DATABASE IF EXISTS \"{DbName}\"", "postgres");
            Directory.Delete(Folder, true);
        }
    }
}
