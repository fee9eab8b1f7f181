using System.Security;
using System.Xml.Serialization;

namespace Garvovex.Burn.Common.Sense.Config.SharedPersistence
{
    /// <summary>
    /// How a node joins the shared persistence: its repository database, shared folders, database
    /// listener and logging database. Read from a file as XML; the passwords are carried on in their
    /// secure form, which is not written to the file.
    /// </summary>
    public class SharedPersistenceConfiguration
    {
        public bool CreateCluster { get; set; }
        public bool JoinCluster { get; set; }
        public bool InstallLocalDb { get; set; }
        public string DbHost { get; set; }
        public int DbPort { get; set; }
        public string DbUserName { get; set; }
        public string DbUserPassword { get; set; }
        [XmlIgnore]
        public SecureString DbUserPasswordSecure { get; set; }
        public string DbSslMode { get; set; }
        public string RootDir { get; set; }
        public string AppsDir { get; set; }
        public string ArchivedLogsDir { get; set; }
        public string StaticContentRootDir { get; set; }
        public bool ConfigureDbListener { get; set; }
        public string ListenAddresses { get; set; }
        public string IpRange { get; set; }
        public string MaxConnections { get; set; }
        public bool ConfigureLogging { get; set; }
        public bool SetupLocalLoggingDb { get; set; }
        public string QLogsHostname { get; set; }
        public int QLogsPort { get; set; }
        public string QLogsWriterPassword { get; set; }
        [XmlIgnore]
        public SecureString QLogsWriterPasswordSecure { get; set; }
        public string QLogsReaderPassword { get; set; }
        [XmlIgnore]
        public SecureString QLogsReaderPasswordSecure { get; set; }

        /// <summary>
        /// Keeps only the logging settings: the node neither creates nor joins a cluster, installs
        /// no database, configures no listener and sets no shared folders.
        /// </summary>
        public void SetLoggingOnly()
        {
            CreateCluster = false;
            JoinCluster = false;
            InstallLocalDb = false;
            ConfigureDbListener = false;
            RootDir = null;
            AppsDir = null;
            ArchivedLogsDir = null;
            StaticContentRootDir = null;
        }
    }
}
