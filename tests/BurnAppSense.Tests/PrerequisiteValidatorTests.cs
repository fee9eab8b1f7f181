using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Garvovex.Burn.App.Sense;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Sense.Constants;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

namespace BurnAppSense.Tests
{
    /// <summary>
    /// SensePrerequisiteValidator's checks through the helpers the application joins them to;
    /// what asks Windows itself (services, accounts, registry, WMI) is answered by fakes.
    /// </summary>
    public class PrerequisiteValidatorTests
    {
        private readonly Installer _installer = new Installer();
        private readonly ServerCommandLineArguments _arguments = new ServerCommandLineArguments();

        private SensePrerequisiteValidator Validator => new SensePrerequisiteValidator(_installer.FlowTools, _arguments, _installer.ProductConfiguration);

        private static string ProgramData(string subdir) => Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + subdir;

        [Fact]
        public void InstallJob_ReportsTheWindowsInstallerAsBusyWhileAnotherInstallationHoldsItsMutex()
        {
            Assert.Empty(Validator.ValidateMsiExecute());

            using (var held = new ManualResetEvent(false))
            using (var release = new ManualResetEvent(false))
            {
                var installation = new Thread(() =>
                {
                    using (var mutex = new Mutex(true, @"Global\_MSIExecute"))
                    {
                        held.Set();
                        release.WaitOne();
                        mutex.ReleaseMutex();
                    }
                });
                installation.Start();
                held.WaitOne();
                try
                {
                    var message = Assert.Single(Validator.ValidateMsiExecute());
                    Assert.Equal(MessageTypeEnum.ERROR, message.MessageType);
                    Assert.StartsWith("Another installation is in progress.", message.Message);
                }
                finally
                {
                    release.Set();
                    installation.Join();
                }
            }
        }

        [Fact]
        public void Ports_WarnAboutAProductPortInUseOnFreshInstallsOnly()
        {
            TcpListener listener = null;
            var port = SensePortConstants.Ports.First(x =>
            {
                try
                {
                    listener = new TcpListener(IPAddress.Loopback, x);
                    listener.Start();
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
            try
            {
                Assert.Contains(Validator.ValidatePorts(), x => x.MessageType == MessageTypeEnum.WARNING && x.Message == $"Port {port}, which Sense needs, is in use.");

                _installer.ProductConfiguration.InstalledVersion = "3.0";
                Assert.Empty(Validator.ValidatePorts());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ServiceState_DisabledServiceIsAnErrorExceptWhenResumedFromAddRemovePrograms()
        {
            _installer.FlowTools.SystemDependencyManager = new Fake<ISystemDependencyManager>()
                .On("GetRegistryKey", a => (string)a[0] == @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\GarvovexSenseEngineService" && (string)a[1] == "Start" ? 4 : 2).Object;

            var error = Assert.Single(Validator.DoServiceStateValidation(ResumeType.None));
            var warning = Assert.Single(Validator.DoServiceStateValidation(ResumeType.Arp));

            Assert.Equal(MessageTypeEnum.ERROR, error.MessageType);
            Assert.Equal(ExitCodes.SERVICE_DISABLED, error.ExitCode);
            Assert.Equal("The service GarvovexSenseEngineService is disabled.", error.Message);
            Assert.Equal(MessageTypeEnum.WARNING, warning.MessageType);
        }

        [Fact]
        public void ServiceUser_IsCheckedOnlyForSilentRunsThatNameAUserWithAPassword()
        {
            string checkedUser = null;
            _installer.FlowTools.ServicesHelper = new Fake<IServicesHelper>().On("HasPassword", a => (string)a[0] != @".\LocalService").Object;
            _installer.FlowTools.ValidationManager = new Fake<IValidationManager>().On("ValidateUser", a => { checkedUser = (string)a[0]; return "Logon failure."; }).Object;
            _installer.ProductConfiguration.InstalledVersion = "3.0";

            Assert.Empty(Validator.ValidateUser(true, @"DOMAIN\svc"));
            _arguments.Password = "secret";
            var failure = Assert.Single(Validator.ValidateUser(false, @".\svc"));

            Assert.Equal(Environment.MachineName + @"\svc", checkedUser);
            Assert.Equal(@".\svc", _arguments.UserWithDomain);
            Assert.Equal(ExitCodes.INVALID_PASSWORD, failure.ExitCode);
            Assert.Equal("Logon failure.", failure.Message);

            _arguments.UserWithDomain = @".\LocalService";
            Assert.Empty(Validator.ValidateUser(false, @".\svc"));
            _arguments.SkipValidation = true;
            Assert.Empty(Validator.ValidateUser(false, @".\svc"));
            Assert.Contains("Service user validation: Skipping validation because SkipValidation was passed.", _installer.Logger.Lines);
        }

        [Fact]
        public void DatabasePassword_WithAForbiddenCharacterIsRejectedBeforeAnyLogOn()
        {
            _installer.FlowTools.PropertyHandler = new Fake<IPropertyHandler>().On("GetStringProperty", a => (string)a[0] == "DBPASSWORD" ? "pass'word" : null).Object;

            var message = Assert.Single(Validator.ValidatePostgreDbPassword(@"C:\PostgreSQL\bin", false, false));

            Assert.Equal(ExitCodes.INVALID_POSTGRESQL_SUPERUSER_PASSWORD, message.ExitCode);
            Assert.Equal("Error in dbpassword: The password holds characters that are not allowed: '", message.Message);
        }

        [Fact]
        public void ExistingDatabase_WarnsAboutLeftoverDataOnFreshInstallsAndLinksTheUpgradeOfAnOldOne()
        {
            var folders = new List<string> { ProgramData(FileConstants.POSTGRE_93_DATABASE_SUBDIR) };
            _installer.FlowTools.FileSystemManager = new Fake<IFileSystemManager>().On("FolderExists", a => folders.Contains((string)a[0])).Object;
            _installer.ProductConfiguration.DocumentationUrl = "https://help/";

            var deprecated = Assert.Single(Validator.ValidateExistingDatabase());
            Assert.Equal($"A database of an older version was found in {folders[0]}. Sense must upgrade it.", deprecated.Message);
            Assert.Equal("https://help/" + DocumentationConstants.POSTGRES_UPGRADE_ALIAS, deprecated.LinkEntity.LinkUrl);

            _arguments.DatabaseDumpFilePath = @"C:\dump.tar";
            Assert.Empty(Validator.ValidateExistingDatabase());

            folders.Add(ProgramData(FileConstants.POSTGRE_DATABASE_SUBDIR));
            var current = Assert.Single(Validator.ValidateExistingDatabase());
            Assert.StartsWith("A database was found in", current.Message);

            _installer.ProductConfiguration.InstalledVersion = "3.0";
            Assert.Empty(Validator.ValidateExistingDatabase());
        }

        [Fact]
        public void RepositoryConfig_MissingFromTheInstallFolderIsReportedWithTheCallersSeverity()
        {
            var installDir = Path.Combine(Path.GetTempPath(), "burnapp-" + Guid.NewGuid().ToString("N"));
            var config = Path.Combine(installDir, FileConstants.REPOSITORY_EXE_CONFIG_SUBPATH.Replace('\\', Path.DirectorySeparatorChar));
            try
            {
                Assert.Equal(MessageTypeEnum.ErrorWithStop, Assert.Single(Validator.ValidateRepositoryExeConfigExists(installDir, MessageTypeEnum.ErrorWithStop)).MessageType);
                Directory.CreateDirectory(Path.GetDirectoryName(config));
                File.WriteAllText(config, "<configuration />");
                Assert.Empty(Validator.ValidateRepositoryExeConfigExists(installDir, MessageTypeEnum.ERROR));
            }
            finally
            {
                if (Directory.Exists(installDir))
                {
                    Directory.Delete(installDir, true);
                }
            }
        }

        [Fact]
        public void OldServerOs_OnlyServerEditionsUpTo61AreWarned()
        {
            var version = new Version(6, 1, 7601);
            var server = true;
            _installer.FlowTools.SystemDependencyManager = new Fake<ISystemDependencyManager>().On("GetOsVersion", a => version).On("IsWindowsServerOS", a => server).Object;

            Assert.Equal(MessageTypeEnum.WARNING, Assert.Single(Validator.ValidateOldServerOs()).MessageType);
            version = new Version(6, 2);
            Assert.Empty(Validator.ValidateOldServerOs());
            version = new Version(6, 0);
            server = false;
            Assert.Empty(Validator.ValidateOldServerOs());
        }

        [Fact]
        public void DiskSpace_NeedsPayloadInstallerAndOneGibibyteFreeAndThreeTimesTheOldDatabaseForItsDump()
        {
            var data = Path.GetTempFileName();
            File.WriteAllText(data, "<BootstrapperApplicationData xmlns=\"http://schemas.microsoft.com/wix/2010/BootstrapperApplicationData\"><WixPackageProperties Package=\"A\" InstalledSize=\"1000\" /><WixPackageProperties Package=\"B\" InstalledSize=\"24\" /></BootstrapperApplicationData>");
            long free = 0;
            _installer.FlowTools.BootstrapperAppDataHelper = new BootstrapperAppDataHelper(data);
            _installer.FlowTools.SystemDependencyManager = new Fake<ISystemDependencyManager>().On("GetExecutingFilePath", a => "bundle.exe").Object;
            _installer.FlowTools.FileSystemManager = new Fake<IFileSystemManager>()
                .On("GetFileSize", a => 100L).On("GetFolderSize", a => 10L).On("GetAvailableFreeDiskSpace", a => free).On("GetPathRoot", a => "/").Object;
            try
            {
                free = 1024 + 100 + 1073741824L - 1;
                Assert.Equal(ExitCodes.FAILURE_RETURN_TO_PARENT, Assert.Single(Validator.ValidateDiskSpace()).ExitCode);
                free++;
                Assert.Empty(Validator.ValidateDiskSpace());

                free = 30;
                Assert.Equal(MessageTypeEnum.ERROR, Assert.Single(Validator.ValidateDiskSpaceForDatabaseDump()).MessageType);
                free = 31;
                Assert.Empty(Validator.ValidateDiskSpaceForDatabaseDump());
            }
            finally
            {
                File.Delete(data);
            }
        }

        [Fact]
        public void Powershell_MissingOrOlderThanVersion4StopsTheInstall()
        {
            var installed = false;
            var output = "3";
            _installer.FlowTools.FileSystemManager = new Fake<IFileSystemManager>().On("FileExists", a => installed && (string)a[0] == FileConstants.POWERSHELL_FILE_PATH).Object;
            _installer.FlowTools.ProgramRunner = new Fake<IProgramRunner>().On("RunCommandsUsingProgram", a => new ProgramRunResult { ExitCode = 0, StdOutput = new List<string> { output } }).Object;

            Assert.True(Assert.Single(Validator.ValidatePowershellIsInstalled()).LoopKiller);
            installed = true;
            Assert.Equal(MessageTypeEnum.ERROR, Assert.Single(Validator.ValidatePowershellIsInstalled()).MessageType);
            output = "5";
            Assert.Empty(Validator.ValidatePowershellIsInstalled());
        }

        [Fact]
        public void Accounts_LocalSystemMayNeitherRunTheInstallerNorTheServices()
        {
            _installer.FlowTools.SystemDependencyManager = new Fake<ISystemDependencyManager>().On("GetExecutingUser", a => "SYSTEM").Object;
            _installer.FlowTools.ServicesHelper = new Fake<IServicesHelper>().On("GetServicesLogOnUserName", a => "localsystem").Object;

            Assert.Equal(MessageTypeEnum.ERROR, Assert.Single(Validator.ValidateLocalSystemUser()).MessageType);
            Assert.Equal(ExitCodes.INVALID_USER, Assert.Single(Validator.ValidateServiceUserIsLocalSystem()).ExitCode);
        }

        [Fact]
        public void RiskyProcesses_WarnOnFreshInstallsAndStopUpgrades()
        {
            _installer.FlowTools.SystemDependencyManager = new Fake<ISystemDependencyManager>().On("IsProcessRunning", a => (string)a[0] == "Taskmgr").Object;

            var found = Assert.Single(Validator.DetectRiskyProcesses());
            Assert.Equal(MessageTypeEnum.WARNING, Assert.Single(Validator.CreateRiskyProcessMessages(new List<string> { found })).MessageType);
            _installer.ProductConfiguration.InstalledVersion = "3.0";
            Assert.Equal(MessageTypeEnum.ERROR, Assert.Single(Validator.CreateRiskyProcessMessages(new List<string> { found })).MessageType);
        }
    }
}
