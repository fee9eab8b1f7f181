using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.App.Sense;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Validators;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

namespace BurnAppSense.Tests
{
    /// <summary>
    /// The checks that log on to PostgreSQL, against the local server (PGHOST, PGPORT, PGUSER,
    /// PGPASSWORD).
    /// </summary>
    public class LocalDatabaseTests
    {
        private readonly Installer _installer = new Installer();
        private readonly string _port = Installer.Env("PGPORT", "55432");
        private readonly string _password = Installer.Env("PGPASSWORD", "postgres");

        /// <summary>
        /// A silent install with PostgreSQL requested and the repository database running:
        /// the superuser's password is tried against the server.
        /// </summary>
        [Fact]
        public void SuperUser_PasswordIsTriedOnTheRunningRepositoryDatabase()
        {
            // The product's folder under program data is shared with other test runs (which move
            // it aside), so its postgresql.conf, naming the local server's port, is answered here.
            var dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR;
            var config = Path.Combine(dataDir, FileConstants.POSTGRESQL_CONF_FILE_NAME);
            var fileSystem = new Fake<IFileSystemManager>()
                .On("FolderExists", a => (string)a[0] == dataDir)
                .On("FileExists", a => (string)a[0] == config)
                .On("ReadTextFromFile", a => (string)a[0] == config ? "# repository database\nport = " + _port + "\n" : null).Object;
            _installer.FlowTools.FileSystemManager = fileSystem;
            _installer.FlowTools.ValidationManager = new ValidationManager(_installer.Logger, fileSystem);
            var data = Path.GetTempFileName();
            File.WriteAllText(data, "<BootstrapperApplicationData><WixPackageProperties Package=\"PostgreSQL\" DisplayName=\"PostgreSQL\" /></BootstrapperApplicationData>");
            var features = new FeatureHandler(data);
            features.Evaluate(LaunchAction.Install, false);
            File.Delete(data);
            _installer.FlowTools.FeatureHandler = features;
            _installer.FlowTools.ServicesHelper = new Fake<IServicesHelper>().On("GetServiceStateEnum", a => (string)a[0] == "GarvovexSenseRepositoryDatabase" ? ServiceStateEnum.Running : ServiceStateEnum.Stopped).Object;
            var handler = new PostgresDatabaseHandler(_installer.FlowTools);
            var configuration = _installer.ProductConfiguration;

            Assert.Equal(0, handler.ValidateSuperUser(configuration, "/usr/lib/postgresql/bin", false, false, _password.CreateSecureString()));
            Assert.Equal(-14, handler.ValidateSuperUser(configuration, "/usr/lib/postgresql/bin", false, false, "wrong".CreateSecureString()));
            Assert.Contains(_installer.Logger.Lines, x => x.StartsWith("The password of the database superuser is incorrect"));
            Assert.Equal(0, handler.ValidateSuperUser(configuration, "/usr/lib/postgresql/bin", true, false, "wrong".CreateSecureString()));
            Assert.Equal(0, handler.ValidateSuperUser(configuration, string.Empty, false, false, "wrong".CreateSecureString()));
            configuration.MsiUpgradeType = RelatedOperation.MinorUpdate;
            Assert.Equal(0, handler.ValidateSuperUser(configuration, "/usr/lib/postgresql/bin", false, false, "wrong".CreateSecureString()));
        }

        [Fact]
        public void BinariesPath_PrefersTheInstalledMsiThenTheExpandedInstallDir()
        {
            var msiDir = Path.Combine(Path.GetTempPath(), "burnapp-" + Guid.NewGuid().ToString("N"));
            var installDir = Path.Combine(Path.GetTempPath(), "burnapp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(installDir, FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR.Replace('\\', Path.DirectorySeparatorChar)));
            var engine = new Fake<IEngine>().On("GetStringVariable", a => (string)a[0] == "INSTALLDIR" ? "[ProgramFiles64Folder]" : null).On("FormatString", a => installDir).Object;
            _installer.FlowTools.PropertyHandler = new PropertyHandler(engine);
            var msiManager = new Fake<IMsiManager>().On("GetInstalldir", a => msiDir + "\\").Object;
            var handler = new PostgresDatabaseHandler(_installer.FlowTools);
            try
            {
                Assert.Equal(installDir + "\\" + FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR, handler.GetPostgreSqlBinariesPath(msiManager, "{92AC83A7-D2D6-47CF-B1D3-4CA5ADE81C0F}"));

                Directory.CreateDirectory(Path.Combine(msiDir, FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR.Replace('\\', Path.DirectorySeparatorChar)));
                Assert.Equal(msiDir + "\\" + FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR, handler.GetPostgreSqlBinariesPath(msiManager, "{92AC83A7-D2D6-47CF-B1D3-4CA5ADE81C0F}"));
                Assert.Equal(string.Empty, handler.GetPostgreSqlBinariesPath(new Fake<IMsiManager>().Object, "{92AC83A7-D2D6-47CF-B1D3-4CA5ADE81C0F}"));
            }
            finally
            {
                Directory.Delete(msiDir, true);
                Directory.Delete(installDir, true);
            }
        }

        [Fact]
        public void DatabasesExist_EachMissingServiceDatabaseOfTheRepositoryIsAnError()
        {
            _installer.FlowTools.ConnectionTester = new Garvovex.Burn.Common.Helpers.ConnectionTester(_installer.FlowTools.ResourceHandler, _installer.FlowTools.ValidationManager);
            _installer.FlowTools.RepositoryAppConfigHelper = new Fake<IRepositoryAppConfigHelper>().On("GetConnectionString", a => new ConnectionStringEntity
            {
                DbHost = Installer.Env("PGHOST", "127.0.0.1"), DbPort = _port, DbUserName = Installer.Env("PGUSER", "postgres"), DbUserPassword = _password
            }).Object;
            var validator = new SensePrerequisiteValidator(_installer.FlowTools, new ServerCommandLineArguments(), _installer.ProductConfiguration);

            var messages = validator.ValidateDatabasesExist();

            Assert.Equal(new[] { "Sense needs the database SenseServices, which does not exist." }, messages.Take(1).Select(x => x.Message));
            Assert.Equal(3, messages.Count(x => x.MessageType == MessageTypeEnum.ERROR));
        }
    }
}
