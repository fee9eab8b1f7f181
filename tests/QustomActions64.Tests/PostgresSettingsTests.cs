using System.IO;
using Garvovex.QustomActions64;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using static QustomActions64.Tests.Host;

namespace QustomActions64.Tests
{
    /// <summary>The actions that edit the repository database's postgresql.conf and pg_hba.conf.</summary>
    [Collection("ca005")]
    public class PostgresSettingsTests
    {
        [Fact]
        public void ConfigureDbServiceListener_adds_listen_addresses_client_ranges_and_replaces_max_connections()
        {
            var folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "postgresql.conf"), "max_connections = 100\nshared_buffers = 128MB\n");
            File.WriteAllText(Path.Combine(folder, "pg_hba.conf"), "local all all trust\n");

            Assert.Equal(ActionResult.Success, DatabaseInitializer.ConfigureDbServiceListener(Session("PG_CONFIG_LOCATION=" + folder,
                "DBLISTENADDRESSES=127.0.0.1", "DBIPRANGE=127.0.0.1/32, ::1/128", "DBMAXCONNECTIONS=300")));

            Assert.Equal(new[] {"shared_buffers = 128MB", "", "listen_addresses = 'localhost,127.0.0.1'", "max_connections = 300"},
                File.ReadAllLines(Path.Combine(folder, "postgresql.conf")));
            Assert.Equal("local all all trust\n\nhost\tall\tall\t127.0.0.1/32\tmd5\nhost\tall\tall\t::1/128\tmd5",
                File.ReadAllText(Path.Combine(folder, "pg_hba.conf")));
        }

        [Fact]
        public void ConfigureDbServiceListener_fails_without_the_config_folder()
        {
            Assert.Equal(ActionResult.Failure, DatabaseInitializer.ConfigureDbServiceListener(Session("DBMAXCONNECTIONS=300")));
        }

        [Fact]
        public void CopyPostgresSettings_carries_client_rules_listener_and_certificate_over_from_the_old_database()
        {
            var repository = Path.Combine(ProgramData, "Garvovex", "Sense", "Repository");
            var oldFolder = Path.Combine(repository, "PostgreSQL", "9.3");
            var newFolder = Path.Combine(repository, "PostgreSQL", "9.6");
            using (new SetAside(repository))
            {
                Directory.CreateDirectory(oldFolder);
                Directory.CreateDirectory(newFolder);
                File.WriteAllText(Path.Combine(oldFolder, "pg_hba.conf"), "host all all 127.0.0.1/32 md5\n");
                File.WriteAllText(Path.Combine(oldFolder, "postgresql.conf"), "port = 4432\nlisten_addresses = '*'\nssl = on\nssl_cert_file = 'server.crt'\n");
                File.WriteAllText(Path.Combine(oldFolder, "server.crt"), "certificate");
                File.WriteAllText(Path.Combine(newFolder, "pg_hba.conf"), "local all all trust\n");
                File.WriteAllText(Path.Combine(newFolder, "postgresql.conf"), "port = 4432\n");

                Assert.Equal(ActionResult.Success, DatabaseInitializer.CopyPostgresSettings(Session()));

                Assert.Equal("host all all 127.0.0.1/32 md5\n", File.ReadAllText(Path.Combine(newFolder, "pg_hba.conf")));
                Assert.Equal(new[] {"port = 4432", "listen_addresses = '*'", "ssl = on", "ssl_cert_file = 'server.crt'"}, File.ReadAllLines(Path.Combine(newFolder, "postgresql.conf")));
                Assert.Equal("certificate", File.ReadAllText(Path.Combine(newFolder, "server.crt")));
            }
        }
    }
}
