using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Reads the installed repository service's configuration file (Repository.exe.config),
    /// where the repository database custom actions write the QSR connection string.
    /// </summary>
    public class RepositoryAppConfigHelper : IRepositoryAppConfigHelper
    {
        private const string RepositoryUpgradeCode = "{800C8F7D-AEFE-4066-A5C5-5FA0FA64FC59}";
        private readonly IMsiManager _msiManager;

        public RepositoryAppConfigHelper(IMsiManager msiManager)
        {
            _msiManager = msiManager;
        }

        public ConnectionStringEntity GetConnectionString()
        {
            var connectionString = ReadRepositoryConnectionString();
            if (connectionString == null)
            {
                return null;
            }

            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Func<string, string> value = key => builder.ContainsKey(key) ? Convert.ToString(builder[key]) : null;
            return new ConnectionStringEntity
            {
                DbHost = value("Host"),
                DbPort = value("Port"),
                DbUserName = value("User ID"),
                DbUserPassword = value("Password"),
                DbSslMode = value("SSL Mode")
            };
        }

        /// <summary>
        /// Shared persistence keeps the repository in a PostgreSQL database named in the
        /// repository's configuration; without that connection string the installed version
        /// synchronizes its repository.
        /// </summary>
        public PersistenceModeEnum GetPersistenceMode(string installedVersion)
        {
            return ReadRepositoryConnectionString() != null ? PersistenceModeEnum.SharedPersistence : PersistenceModeEnum.Sync;
        }

        private string ReadRepositoryConnectionString()
        {
            var installDir = _msiManager.GetInstalldir(RepositoryUpgradeCode);
            if (string.IsNullOrEmpty(installDir))
            {
                return null;
            }

            var path = Path.Combine(installDir, FileConstants.REPOSITORY_EXE_CONFIG_SUBPATH);
            if (!File.Exists(path))
            {
                return null;
            }

            return XDocument.Load(path).Descendants("connectionStrings").Elements("add")
                .Where(x => (string)x.Attribute("name") == "QSR").Select(x => (string)x.Attribute("connectionString")).FirstOrDefault();
        }
    }
}
