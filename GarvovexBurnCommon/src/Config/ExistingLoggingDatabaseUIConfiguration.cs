using System.Security;

namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The page for an existing logging database.
    /// </summary>
    public class ExistingLoggingDatabaseUIConfiguration : BaseViewConfiguration
    {
        public string LoggingDbHostname { get; set; }
        public string LoggingDbPort { get; set; }
        public SecureString QLogsReaderPassword { get; set; }
        public SecureString QLogsWriterPassword { get; set; }
    }
}
