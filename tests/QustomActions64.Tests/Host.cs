using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QustomActions64.Tests
{
    /// <summary>
    /// What the tests share: the environment the actions run in here (the cmd stand-in on PATH,
    /// the PostgreSQL tools reaching the local server by name, no password but the ones the actions
    /// hand on), a session from PROPERTY=VALUE pairs, and psql for looking at the database.
    /// </summary>
    internal static class Host
    {
        public static readonly string Repository = FindRepository();
        public static readonly string PgBin = Directory.GetDirectories("/usr/lib/postgresql").OrderBy(d => d.Length).ThenBy(d => d).Last() + "/bin/";
        public static readonly string PgPort = Environment.GetEnvironmentVariable("PGPORT") ?? "55432";
        public static readonly string PgPassword = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
        public static readonly string ProgramData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        static Host()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Repository, "stubs", "cmd") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("PGHOST", "localhost");
            Environment.SetEnvironmentVariable("PGPASSWORD", null);
        }

        public static Session Session(params string[] properties)
        {
            var session = new Session();
            foreach (var pair in properties)
            {
                var separator = pair.IndexOf('=');
                session[pair.Substring(0, separator)] = pair.Substring(separator + 1);
            }
            return session;
        }

        public static string Log(Session session) => string.Join("\n", session.LogLines);

        /// <summary>A new temporary folder, deleted when the tests are done.</summary>
        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ca005-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TemporaryFolders.Folders.Add(folder);
            return folder;
        }

        /// <summary>Runs SQL as the superuser and returns the rows, one line each.</summary>
        public static string Psql(string sql, string database = "postgres")
        {
            return Run(PgBin + "psql", $"-h localhost -p {PgPort} -U postgres -d {database} -Atc \"{sql}\"", "PGPASSWORD", PgPassword).Trim();
        }

        public static string Run(string program, string arguments, params string[] environment)
        {
            var startInfo = new ProcessStartInfo(program, arguments) {UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true};
            for (var i = 0; i < environment.Length; i += 2) startInfo.EnvironmentVariables[environment[i]] = environment[i + 1];
            using (var process = Process.Start(startInfo))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return output.Result + error;
            }
        }

        private static string FindRepository()
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "Program.sln"))) folder = folder.Parent;
            return folder.FullName;
        }
    }

    /// <summary>
    /// Moves what stands at a path of the product's data folder aside; when disposed, deletes what
    /// the test left there and puts it back.
    /// </summary>
    internal sealed class SetAside : IDisposable
    {
        private readonly string _path;
        private readonly string _aside;

        public SetAside(string path)
        {
            _path = path;
            _aside = path + ".ca005-" + Guid.NewGuid().ToString("N");
            if (Directory.Exists(path)) Directory.Move(path, _aside);
            if (File.Exists(path)) File.Move(path, _aside);
        }

        public void Dispose()
        {
            if (Directory.Exists(_path)) Directory.Delete(_path, true);
            File.Delete(_path);
            if (Directory.Exists(_aside)) Directory.Move(_aside, _path);
            if (File.Exists(_aside)) File.Move(_aside, _path);
        }
    }

    /// <summary>Deletes the temporary folders once the tests, all in one collection, are done.</summary>
    public sealed class TemporaryFolders : IDisposable
    {
        internal static readonly List<string> Folders = new List<string>();

        public void Dispose()
        {
            Folders.Where(Directory.Exists).ToList().ForEach(folder => Directory.Delete(folder, true));
        }
    }

    [CollectionDefinition("ca005")]
    public class Ca005Collection : ICollectionFixture<TemporaryFolders>
    {
    }
}
