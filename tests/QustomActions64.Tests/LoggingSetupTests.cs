using System;
using System.IO;
using Garvovex.QustomActions64;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using static QustomActions64.Tests.Host;

namespace QustomActions64.Tests
{
    /// <summary>
    /// The logging database actions, running the logging service (002) as built in this
    /// repository. Its configuration lives in the product's data folder, which is set aside and put
    /// back; the database it makes is dropped after. The reader and writer passwords are those the
    /// logging service's own tests give its roles.
    /// </summary>
    [Collection("ca005")]
    public class LoggingSetupTests : IDisposable
    {
        private readonly string _logFolder = Path.Combine(ProgramData, "Garvovex", "Sense", "Log");
        private readonly string _service = Path.Combine(Repository, "002_GarvovexLoggingService", "bin", "Debug", "net48", "GarvovexLoggingService.exe");

        private readonly SetAside _setAside;

        public LoggingSetupTests()
        {
            _setAside = new SetAside(_logFolder);
        }

        public void Dispose()
        {
            Psql("DROP DATABASE IF EXISTS \\\"QLogs\\\" WITH (FORCE)");
            _setAside.Dispose();
        }

        [Fact]
        public void SetupLocalLogging_creates_the_logging_database_and_SetupExistingLogging_switches_database_logging_on()
        {
            var local = Session("LOGGING_SERVICE_EXE_PATH=" + _service, "DBPASSWORD=" + PgPassword, "QLOGSHOSTNAME=localhost", "POSTGRESQL_PORT=" + PgPort,
                "QLOGSWRITERPASSWORD=logging-writer", "QLOGSREADERPASSWORD=logging-reader");

            Assert.True(LoggingSetup.SetupLocalLogging(local) == ActionResult.Success, Log(local));
            Assert.Equal("qlogs_writer", Psql("SELECT pg_get_userbyid(datdba) FROM pg_database WHERE datname = 'QLogs'"));

            var existing = Session("LOGGING_SERVICE_EXE_PATH=" + _service, "QLOGSHOSTNAME=localhost", "QLOGSPORT=" + PgPort,
                "QLOGSWRITERPASSWORD=logging-writer", "QLOGSREADERPASSWORD=logging-reader");
            Assert.True(LoggingSetup.SetupExistingLogging(existing) == ActionResult.Success, Log(existing));
            Assert.Contains("<add key=\"CentralizedLoggingEnabled\" value=\"True\" />", File.ReadAllText(Path.Combine(_logFolder, "GarvovexCentralizedLogging.config")));
        }
    }
}
