using System;
using System.IO;
using System.Linq;
using Garvovex.Burn.Common.Validators;
using Garvovex.QustomActions64;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using static QustomActions64.Tests.Host;

namespace QustomActions64.Tests
{
    /// <summary>
    /// The repository database actions against the local PostgreSQL. The database names are the
    /// product's own; the repository user is this test's, and all of them are dropped after.
    /// </summary>
    [Collection("ca005")]
    public class DatabaseTests : IDisposable
    {
        private const string User = "ca005_repository";
        private static readonly string[] Databases = {"QSR", "QSMQ", "SenseServices", "Licenses"};

        public DatabaseTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            foreach (var database in Databases) Psql($"DROP DATABASE IF EXISTS \\\"{database}\\\" WITH (FORCE)");
            Psql($"DROP ROLE IF EXISTS {User}");
        }

        private static Session RepositorySession(params string[] more)
        {
            var session = Session("POSTGRESQL_DIR=" + PgBin, "POSTGRESQL_PORT=" + PgPort, "POSTGRESQL_SUPERUSER=postgres", "DBPASSWORD=" + PgPassword,
                "DBLIMITEDUSERNAME=" + User, "RANDOMPASSWORD=r4nd0m'pw");
            foreach (var pair in more) session[pair.Split('=')[0]] = pair.Substring(pair.IndexOf('=') + 1);
            return session;
        }

        [Fact]
        public void InitDB_creates_a_database_cluster_that_asks_no_password_when_none_is_given()
        {
            var folder = NewFolder();
            var databaseDir = Path.Combine(folder, "db");
            var properties = new[] {"POSTGRESQL_DIR=" + PgBin, "POSTGRESQL_SUPERUSER=postgres", "POSTGRESQL_DB_DIR=" + databaseDir};
            if (Environment.UserName == "root")
            {
                // initdb refuses to run as root: the runner runs the action as the postgres user, from a copy that user can read.
                var runner = Directory.CreateDirectory(Path.Combine(folder, "runner")).FullName;
                foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Concat(new[] {Path.Combine(Repository, "stubs", "cmd", "cmd")}))
                {
                    File.Copy(file, Path.Combine(runner, Path.GetFileName(file)));
                }
                Run("chown", "-R postgres " + folder);
                var output = Run("runuser", $"-u postgres -- env PATH={runner}:/usr/bin:/bin mono {runner}/MsiRunner.exe InitDB " + string.Join(" ", properties));
                Assert.True(output.Contains("InitDB returned Success"), output);
            }
            else
            {
                Assert.Equal(ActionResult.Success, DatabaseInitializer.InitDB(Session(properties)));
            }

            Assert.True(File.Exists(Path.Combine(databaseDir, "PG_VERSION")));
            Assert.True(new DatabasePasswordValidator().EmptySuperUserPasswordIsAccepted(databaseDir));
        }

        [Fact]
        public void InitializeDatabase_creates_the_repository_database_and_its_user()
        {
            var session = RepositorySession();
            Assert.True(DatabaseInitializer.InitializeDatabase(session) == ActionResult.Success, Log(session));

            Assert.Equal("QSR", Psql("SELECT datname FROM pg_database WHERE datname = 'QSR'"));
            Assert.Equal("1", Run(PgBin + "psql", $"-h localhost -p {PgPort} -U {User} -d QSR -Atc \"SELECT 1\"", "PGPASSWORD", "r4nd0m'pw").Trim());
        }

        [Fact]
        public void InitializeServicesDatabases_creates_the_service_databases_owned_by_the_repository_user()
        {
            Psql($"CREATE ROLE {User} LOGIN");

            var session = RepositorySession();
            Assert.True(DatabaseInitializer.InitializeServicesDatabases(session) == ActionResult.Success, Log(session));

            Assert.Equal($"Licenses|{User}\nQSMQ|{User}\nSenseServices|{User}",
                Psql("SELECT datname, pg_get_userbyid(datdba) FROM pg_database WHERE datname IN ('QSMQ', 'SenseServices', 'Licenses') ORDER BY 1"));
        }

        [Fact]
        public void ConnectToSharedPersistenceDb_logs_on_as_the_repository_user_and_fails_with_a_wrong_password()
        {
            Assert.Equal(ActionResult.Success, DatabaseInitializer.InitializeDatabase(RepositorySession()));
            var connection = new[] {"DBHOSTNAME=localhost", "DBPORT=" + PgPort, "DBLIMITEDUSERNAME=" + User, "POSTGRESQL_DIR=" + PgBin};

            Assert.Equal(ActionResult.Success, DatabaseInitializer.ConnectToSharedPersistenceDb(RepositorySession(connection)));
            Assert.Equal(ActionResult.Failure, DatabaseInitializer.ConnectToSharedPersistenceDb(RepositorySession(connection.Concat(new[] {"RANDOMPASSWORD=wrong"}).ToArray())));
        }

        [Fact]
        public void ValidateSuperUserPassword_accepts_the_superuser_password()
        {
            var session = RepositorySession();

            Assert.Equal(ActionResult.Success, DatabaseInitializer.ValidateSuperUserPassword(session));
        }

        [Fact]
        public void Superuser_password_validation_fails_for_a_wrong_password_and_for_none_where_the_database_wants_one()
        {
            var databaseDir = NewFolder();
            File.WriteAllText(Path.Combine(databaseDir, "pg_hba.conf"), "# TYPE DATABASE USER ADDRESS METHOD\nlocal all all trust\nhost all all 127.0.0.1/32 md5\n");

            Assert.Equal(ActionResult.Failure, DatabaseInitializer.ValidateSuperUserPassword(RepositorySession("DBPASSWORD=wrong")));
            var session = RepositorySession("DBPASSWORD=", "POSTGRESQL_DB_DIR=" + databaseDir);
            Assert.True(DatabaseInitializer.ValidateSuperUserPassword(session) == ActionResult.Failure, Log(session));
        }

        [Fact]
        public void DumpDatabase_fails_and_leaves_no_dump_where_the_database_service_cannot_be_started()
        {
            // Starting the repository database's Windows service comes first; Mono has no service control.
            var dump = Path.Combine(NewFolder(), "qsr.sql");
            File.WriteAllText(dump, "stale");

            Assert.Equal(ActionResult.Failure, DatabaseInitializer.DumpDatabase(RepositorySession("DBDUMPFILEPATH=" + dump, "INSTALLDIR=" + NewFolder())));
            Assert.False(File.Exists(dump));
        }
    }
}
