using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Garvovex.QustomActions64;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using static QustomActions64.Tests.Host;

namespace QustomActions64.Tests
{
    /// <summary>The actions that write configuration and credential files.</summary>
    [Collection("ca005")]
    public class FileActionsTests : IDisposable
    {
        private readonly string _senseData = Path.Combine(ProgramData, "Garvovex", "Sense");
        private readonly SetAside[] _files;

        public FileActionsTests()
        {
            _files = new[] {"Host.cfg", "ServiceUserCredential.bin", "InitialServiceClusterConfiguration.xml", "ForceCreateServiceCluster"}
                .Select(file => new SetAside(Path.Combine(_senseData, file))).ToArray();
        }

        public void Dispose()
        {
            foreach (var file in _files) file.Dispose();
        }

        [Fact]
        public void CreateHostCfg_writes_the_host_name_in_base64()
        {
            Assert.Equal(ActionResult.Success, IOCustomActions.CreateHostCfg(Session("HOSTNAME=node1.example.com")));

            Assert.Equal("bm9kZTEuZXhhbXBsZS5jb20=", File.ReadAllText(Path.Combine(_senseData, "Host.cfg")));
        }

        [Fact]
        public void WriteMonitorConnection_encrypts_the_user_and_the_twice_encoded_password_for_the_machine()
        {
            Directory.CreateDirectory(_senseData);
            var encodedPassword = Convert.ToBase64String(Encoding.UTF8.GetBytes("p=w;"));

            Assert.Equal(ActionResult.Success, IOCustomActions.WriteMonitorConnection(Session(@"SERVICEUSER=DOMAIN\svc", "ENCODEDUSERPASSWORD=" + encodedPassword)));

            var bytes = File.ReadAllBytes(Path.Combine(_senseData, "ServiceUserCredential.bin"));
            var text = Encoding.UTF8.GetString(ProtectedData.Unprotect(bytes, null, DataProtectionScope.LocalMachine));
            Assert.Equal("DOMAIN\\svc\n%%password%2p%%2w%%1%1", text);
        }

        [Fact]
        public void WriteInstallBundlesToJson_lists_the_named_bundles_and_drops_blank_ones()
        {
            var folder = Path.Combine(NewFolder(), "data");

            Assert.Equal(ActionResult.Success, QJSON.WriteInstallBundlesToJson(Session("DATADIR=" + folder, "DATAFILE=bundles.json", "INSTALLBUNDLES=Dashboard, ,Visualization,")));

            Assert.Equal("{\"install\": [\"Dashboard\", \"Visualization\"]}", File.ReadAllText(Path.Combine(folder, "bundles.json")).Trim());
        }

        [Fact]
        public void QRSConfiguration_writes_the_data_with_backslashes_escaped_for_json()
        {
            var folder = NewFolder();

            Assert.Equal(ActionResult.Success, QJSON.QRSConfiguration(Session("DATADIR=" + folder, "DATAFILE=qrs.json", @"DATA={""certificatePath"":""C:\Certs""}")));

            Assert.Equal(@"{""certificatePath"":""C:\\Certs""}", File.ReadAllText(Path.Combine(folder, "qrs.json")).Trim());
        }

        [Fact]
        public void WriteSharedPersistenceSettingsToConfig_writes_the_cluster_settings_and_the_create_marker()
        {
            Directory.CreateDirectory(_senseData);
            var marker = Path.Combine(_senseData, "ForceCreateServiceCluster");

            Assert.Equal(ActionResult.Success, DatabaseInitializer.WriteSharedPersistenceSettingsToConfig(Session("CENTRALREPOSITORY=1",
                "SHAREDROOTFOLDER=/srv/sense", "STATICCONTENTROOT=/srv/sense/static", "ARCHIVEDLOGSROOT=/srv/sense/logs", "APPSROOT=/srv/sense/apps", "CREATESERVICECLUSTER=1")));

            var config = new XmlDocument();
            config.Load(Path.Combine(_senseData, "InitialServiceClusterConfiguration.xml"));
            Assert.Equal("SharedPersistence", config.SelectSingleNode("/InitialServiceClusterConfig/PersistenceType").InnerText);
            Assert.Equal("/srv/sense/apps", config.SelectSingleNode("/InitialServiceClusterConfig/AppFolder").InnerText);
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void WritePasswordToConfig_fills_the_repository_connection_string()
        {
            var config = RepositoryConfig();

            Assert.Equal(ActionResult.Success, DatabaseInitializer.WritePasswordToConfig(Session("CONFIG_FILE_LOCATION=" + config,
                "DBLIMITEDUSERNAME=repo_user", "RANDOMPASSWORD=s3cret", "DBHOSTNAME=db.example.com", "DBPORT=5433")));

            Assert.Equal("User ID=repo_user;Host='db.example.com';Port='5433';Database=QSR;Password='s3cret';", ConnectionString(config, "QSR"));
        }

        [Fact]
        public void WritePasswordToConfig_fails_when_the_config_has_no_repository_connection_string()
        {
            var config = RepositoryConfig();
            File.WriteAllText(config, "<configuration><connectionStrings /></configuration>");
            var session = Session("CONFIG_FILE_LOCATION=" + config, "RANDOMPASSWORD=s3cret");

            Assert.Equal(ActionResult.Failure, DatabaseInitializer.WritePasswordToConfig(session));
            Assert.Contains("QSR connection string not found.", Log(session));
        }

        [Fact]
        public void AddConnectionString_adds_a_missing_database_with_defaults_for_what_is_not_given()
        {
            var config = RepositoryConfig();

            Assert.Equal(ActionResult.Success, DatabaseInitializer.AddConnectionString(Session("CONFIG_FILE_LOCATION=" + config, "RANDOMPASSWORD=s3cret", "DBNAME=QSMQ")));

            Assert.Equal("User ID=qliksenserepository;Host='localhost';Port='4432';Database=QSMQ;Pooling=true;Min Pool Size=0;Max Pool Size=90;Connection Lifetime=3600;Unicode=true;Password='s3cret';",
                ConnectionString(config, "QSMQ"));
        }

        private static string RepositoryConfig()
        {
            var path = Path.Combine(NewFolder(), "Repository.exe.config");
            File.WriteAllText(path, "<configuration><connectionStrings><add name=\"QSR\" connectionString=\"User ID=postgres;Host=localhost;Port=4432;Database=QSR;\" /></connectionStrings></configuration>");
            return path;
        }

        private static string ConnectionString(string config, string name)
        {
            var document = new XmlDocument();
            document.Load(config);
            return document.SelectSingleNode($"//connectionStrings/add[@name='{name}']/@connectionString").Value;
        }
    }
}
