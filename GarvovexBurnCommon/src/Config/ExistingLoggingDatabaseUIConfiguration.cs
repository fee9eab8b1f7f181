using Garvovex.Burn.Common.Enums;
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
        public ConnectionTestResultEnum WriterConnectionTestResult { get; set; }
        public ConnectionTestResultEnum ReaderConnectionTestResult { get; set; }
        public string WriterPasswordValidationMessage { get; set; }
        public string ReaderPasswordValidationMessage { get; set; }
    }
}
