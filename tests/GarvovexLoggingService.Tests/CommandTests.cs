using System.IO;
using System.IO.Compression;
using Xunit;

namespace Garvovex.Logging.Service.Tests
{
    /// <summary>The command-line jobs, each through QLService.Main as the start command runs it.</summary>
    [Collection("Logging service")]
    public class CommandTests
    {
        [Fact]
        public void Help_prints_the_commands()
        {
            using (var service = new Service())
            {
                Assert.Equal(0, service.Run(out var output, "help"));
                Assert.Contains("Usage: GarvovexLoggingService", output);
                Assert.Contains("uncompress -i|--input_file", output);
            }
        }

        [Fact]
        public void Bad_option_prints_usage_and_exits_1639()
        {
            using (var service = new Service())
            {
                Assert.Equal(1639, service.Run(out var output, "archive", "--bogus", "1"));
                Assert.Contains("Usage: GarvovexLoggingService", output);
                Assert.Contains("Failed to parse input", output);
                Assert.Equal(1639, service.Run(out output, "frobnicate"));
                Assert.Equal(1639, service.Run(out output, "setup", "-h", Service.Host, "-p", Service.Port));
            }
        }

        [Fact]
        public void Setup_creates_roles_schema_and_saves_connection_strings()
        {
            using (var service = new Service())
            {
                var code = service.Setup(out var output);
                Assert.True(code == 0, output);
                Assert.Contains("Successfully executed database setup", output);
                Assert.Equal("qlogs_writer", service.Scalar("SELECT pg_get_userbyid(datdba) FROM pg_database WHERE datname = $1", "postgres", service.DbName));
                Assert.Equal(1L, service.Scalar("SELECT count(*) FROM pg_roles WHERE rolname = 'qlogs_reader' AND rolcanlogin", "postgres"));
                Assert.Equal("0.7", service.Scalar("SELECT value FROM public.settings WHERE name = 'version'"));
                Assert.Equal(0L, service.Count("log_entries"));
                var config = service.Config();
                Assert.True(config.ConnectionStrings.SectionInformation.IsProtected);
                Assert.Contains("database=" + service.DbName, config.ConnectionStrings.ConnectionStrings["qlogs_writer"].ConnectionString.ToLowerInvariant());
                Assert.Contains("user id=qlogs_reader", config.ConnectionStrings.ConnectionStrings["qlogs_reader"].ConnectionString.ToLowerInvariant());

                // Running it again over the existing database keeps it and succeeds.
                code = service.Setup(out output);
                Assert.True(code == 0, output);
            }
        }

        [Fact]
        public void Setup_with_a_wrong_super_user_password_fails()
        {
            using (var service = new Service())
            {
                Assert.Equal(774, service.Setup(out var output, "wrong"));
                Assert.Contains("Failed to setup database", output);
            }
        }

        [Fact]
        public void Database_commands_report_a_disabled_service_and_exit_0()
        {
            using (var service = new Service())
            {
                Assert.Equal(0, service.Run(out var output, "archive", "-c", "1"));
                Assert.Contains("Failed to execute archive action : Logging service disabled", output);
            }
        }

        [Fact]
        public void Version_prints_service_and_database_versions()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                var code = service.Run(out var output, "version");
                Assert.True(code == 0, code + ": " + output);
                Assert.Matches(@"Version of the centralized Logging database which established connection is: \d+\.\d+", output);
                Assert.Contains("Schema version of the centralized Logging database which established connection is: 0.7", output);
            }
        }

        [Fact]
        public void Validate_prints_database_and_config_settings()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                var code = service.Run(out var output, "validate");
                Assert.True(code == 0, output);
                Assert.Contains("version: 0.7", output);
                Assert.Contains("DB Name: " + service.DbName, output);
                Assert.Contains("CentralizedLoggingEnabled: True", output);
            }
        }

        [Fact]
        public void Update_changes_config_and_database_settings()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                var code = service.Run(out var output, "update", "-n", service.DbName, "-f", "off", "-s", "5", "-a", "10", "-q", "20");
                Assert.True(code == 0, output);
                var settings = service.Config().AppSettings.Settings;
                Assert.Equal("False", settings["LoggingToFileEnabled"].Value);
                Assert.Equal("5", settings["MaximumDatabaseSizeInGB"].Value);
                Assert.Equal("240", service.Scalar("SELECT value FROM public.settings WHERE name = 'archive_age_in_hours'"));
                Assert.Equal("480", service.Scalar("SELECT value FROM public.settings WHERE name = 'purge_age_in_hours'"));

                // A purge age not above the archive age is refused.
                Assert.Equal(774, service.Run(out output, "update", "-n", service.DbName, "-q", "5"));
                Assert.Equal("480", service.Scalar("SELECT value FROM public.settings WHERE name = 'purge_age_in_hours'"));
            }
        }

        [Fact]
        public void Archive_moves_old_entries_to_the_archive()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                service.AddEntries("log_entries", 3, 72);
                service.AddEntries("log_entries", 2, 0);
                var code = service.Run(out var output, "archive", "-c", "1");
                Assert.True(code == 0, output);
                Assert.Equal(2L, service.Count("log_entries"));
                Assert.Equal(3L, service.Count("archive_entries"));
            }
        }

        [Fact]
        public void Purge_deletes_old_archived_entries()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                service.AddEntries("archive_entries", 3, 72);
                service.AddEntries("archive_entries", 2, 1);
                var code = service.Run(out var output, "purge", "-c", "48", "--hours");
                Assert.True(code == 0, output);
                Assert.Equal(2L, service.Count("archive_entries"));
            }
        }

        [Fact]
        public void Uncompress_writes_the_plain_file()
        {
            using (var service = new Service())
            {
                service.SetupEnabled();
                var input = Path.Combine(service.Folder, "export.gz");
                var plain = Path.Combine(service.Folder, "export.sql");
                using (var gzip = new GZipStream(File.Create(input), CompressionMode.Compress))
                using (var writer = new StreamWriter(gzip)) writer.Write("-- BEGIN EXPORT --");
                var code = service.Run(out var output, "uncompress", "-i", input, "-o", plain);
                Assert.True(code == 0, output);
                Assert.Equal("-- BEGIN EXPORT --", File.ReadAllText(plain));
                Assert.Equal(774, service.Run(out output, "uncompress", "-i", plain + ".missing", "-o", plain));
            }
        }
    }
}
