using System.Security;

namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The page for a new local logging database.
    /// </summary>
    public class NewLoggingDatabaseUIConfiguration : BaseViewConfiguration
    {
        public SecureString QLogsReaderPassword { get; set; }
        public SecureString QLogsWriterPassword { get; set; }
        public string LocalHostname { get; set; }
    }
}
