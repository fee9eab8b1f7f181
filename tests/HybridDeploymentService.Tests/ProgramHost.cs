using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// Starts the solution's programs from their output folders on free 127.0.0.1 ports, with a
    /// database of their own, and stops them and drops it on dispose.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        private readonly List<Process> _processes = new List<Process>();
        private readonly string _root;
        private readonly string _configuration;

        public ProgramHost(string databasePrefix)
        {
            var baseDirectory = AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            _configuration = Path.GetFileName(Path.GetDirectoryName(baseDirectory));
            _root = baseDirectory;
            while (!File.Exists(Path.Combine(_root, "Program.sln")))
            {
                _root = Path.GetDirectoryName(_root);
            }

            Database = databasePrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            ExecuteOnServer($"CREATE DATABASE {Database}");
            Postgres = new Dictionary<string, string>
            {
                ["Postgres:Host"] = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                ["Postgres:Port"] = Environment.GetEnvironmentVariable("PGPORT") ?? "55432",
                ["Postgres:Username"] = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres",
                ["Postgres:Password"] = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres",
                ["Postgres:Database"] = Database,
            };
        }

        public string Database { get; }

        /// <summary>
        /// The "Postgres" settings that point at the database.
        /// </summary>
        public Dictionary<string, string> Postgres { get; }

        public string OutputDirectory(string project)
        {
            return Path.Combine(_root, project, "bin", _configuration, "net10.0");
        }

        /// <summary>
        /// Starts a program on a free port; returns its URL once it answers. What it writes to its
        /// console goes to <paramref name="output"/> when one is given.
        /// </summary>
        public string Start(string project, string assembly, IEnumerable<string> arguments, StringBuilder output = null)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();

            var startInfo = new ProcessStartInfo("dotnet") { WorkingDirectory = OutputDirectory(project), UseShellExecute = false, RedirectStandardOutput = output != null };
            startInfo.ArgumentList.Add(assembly);
            foreach (var argument in arguments)
            {
                startInfo.ArgumentList.Add(argument);
            }

            startInfo.Environment["ASPNETCORE_URLS"] = url;
            var process = Process.Start(startInfo);
            _processes.Add(process);
            if (output != null)
            {
                process.OutputDataReceived += (sender, line) =>
                {
                    lock (output)
                    {
                        output.AppendLine(line.Data);
                    }
                };
                process.BeginOutputReadLine();
            }

            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
            {
                for (var attempt = 0; attempt < 120; attempt++)
                {
                    try
                    {
                        client.GetAsync(url + "/").GetAwaiter().GetResult();
                        return url;
                    }
                    catch (HttpRequestException)
                    {
                    }
                    catch (TaskCanceledException)
                    {
                    }

                    Thread.Sleep(500);
                }
            }

            throw new InvalidOperationException($"{assembly} did not answer on {url}");
        }

        public void Dispose()
        {
            foreach (var process in _processes)
            {
                process.Kill(true);
                process.WaitForExit();
                process.Dispose();
            }

            NpgsqlConnection.ClearAllPools();
            ExecuteOnServer($"DROP DATABASE IF EXISTS {Database} WITH (FORCE)");
        }

        private static void ExecuteOnServer(string sql)
        {
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "55432"),
                Username = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres",
                Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres",
                Database = "postgres",
                Pooling = false
            };
            using (var connection = new NpgsqlConnection(builder.ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
