namespace Garvovex.Burn.Common.Constants
{
    /// <summary>
    /// File and folder names. Names starting with a backslash are appended to a folder path by
    /// concatenation; the others are combined with Path.Combine.
    /// </summary>
    public static class FileConstants
    {
        public const string PROGRAM_DATA_CONFIGURATION_SUBDIR = @"\Garvovex\Sense";
        public const string SERVICE_USER_CREDENTIAL_FILE = @"\ServiceUserCredential.bin";
        public const string SERVICE_STARTUP_RESULTS_FILE_NAME = @"\ServiceStartupResults.xml";
        public const string INITIAL_SERVICE_CLUSER_CONFIGURATION_FILE_NAME = @"\InitialServiceClusterConfiguration.xml";
        public const string FORCE_CREATE_SERVICE_CLUSTERFILE_NAME = @"\ForceCreateServiceCluster";
        public const string POSTGRESQL_CONF_FILE_NAME = "postgresql.conf";
        public const string PG_HBA_CONF_FILE_NAME = "pg_hba.conf";
        public const string POSTGRE_DATABASE_SUBDIR = @"\Garvovex\Sense\Repository\PostgreSQL\9.6";
        public const string POSTGRE_93_DATABASE_SUBDIR = @"\Garvovex\Sense\Repository\PostgreSQL\9.3";
        public const string RELATIVE_POSTGRE_93_BIN_SUBDIR = @"Repository\PostgreSQL\9.3\bin";
        public const string PROGRAM_DATA_QLIKVIEW_FOLDER = @"\Garvovex\Sense";
        public const string EXAMPLES_EXTENSIONS_FOLDER = @"\Garvovex\Examples\Extensions";
        public const string EXAMPLES_ONDEMAND_APP_FOLDER = @"\Garvovex\Examples\OnDemandApp";
        public const string PROGRAMDATA_CLEANUP_RESULTS_FILE_NAME = "ProgramDataCleanupResults.xml";
        public const string CERTIFICATE_CLEANUP_RESULTS_FILE_NAME = "CertificateCleanupResults.xml";
        public const string PROGRAM_DATA_GARVOVEX_FOLDER = @"\Garvovex";
        public const string PROGRAM_DATA_LOG_FOLDER = @"\Garvovex\Sense\Log";
        public const string RELATIVE_POSTGRE_BIN_SUBDIR = @"Repository\PostgreSQL\9.6\bin";
        public const string INSTALLER_ID_FILE_NAME = @"\InstallerId.txt";
        public const string LICENSE_AGREEMENT_FILENAME = @"\License.rtf";
        public const string EXTENSION_BUNDLE_LICENSE_AGREEMENT_FILENAME = @"\ExtensionBundleLicense.rtf";
        public const string BOOTSTRAPPER_APP_DATA_FILENAME = "BootstrapperApplicationData.xml";
        public const string REPOSITORY_EXE_CONFIG_SUBPATH = @"Repository\Repository.exe.config";
        public const string POWERSHELL_FILE_PATH = @"C:\Windows\System32\WindowsPowerShell\v1.0\powershell.exe";
        public const string HOST_CONFIG_FILE_NAME = @"\Host.cfg";
        public const string CONFIGURATION_FILE_NAME = @"\BootstrapperConfiguration.xml";
        public const string HOST_CFG_FILE_NAME = @"\host.cfg";
    }
}
