namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The logging database choice page.
    /// </summary>
    public class LoggingDatabaseUIConfiguration : BaseViewConfiguration
    {
        public bool ConfigureLogging { get; set; }
        public bool UseExistingDatabase { get; set; }
        public string LocalHostname { get; set; }
        public ExistingLoggingDatabaseUIConfiguration ExistingLoggingDatabaseUiConfiguration { get; set; }
        public NewLoggingDatabaseUIConfiguration NewLoggingDatabaseUiConfiguration { get; set; }
        public bool CanUseLocalDb { get; set; }
    }
}
