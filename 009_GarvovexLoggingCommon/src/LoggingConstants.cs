/*
 * Holds the compile-time constants the logging components share: defaults, the configuration key
 * names those defaults go with, names and settings for the logging database, and the
 * QL_ACTIONABLE_LEVEL enum. Many keys, such as CENTRALIZED_LOGGING_BUFFER_KEY, have a matching
 * DEFAULT_ constant of the type a caller would pass as GetSetting's defaultValue. Because these
 * are const fields, other assemblies copy the values into their own code at compile time, so a
 * changed value reaches them only after they are rebuilt.
 */
using System;

namespace Garvovex.Logging.Common
{
    /// <summary>
    /// Values run 0 to 3 and the aliases reuse 0 to 2, so default(QL_ACTIONABLE_LEVEL) is
    /// QL_INVALID_LEVEL, also spelled DISABLED, while QL_TERTIARY_LEVEL has no second name.
    /// </summary>
    public enum QL_ACTIONABLE_LEVEL
    {
        QL_INVALID_LEVEL, QL_PRIMARY_LEVEL, QL_SECONDARY_LEVEL, QL_TERTIARY_LEVEL,
        // Other spellings the callers use
        DISABLED = QL_INVALID_LEVEL, COMMON = QL_PRIMARY_LEVEL, ADVANCED = QL_SECONDARY_LEVEL
    }

    public static class LoggingConstants
    {
        // Default values for various settings
        public const bool DEFAULT_LOG_TO_FILE_ENABLED = true;
        /// <summary>
        /// Off by default, unlike file logging just above, so centralized logging stays inactive
        /// until a setting turns it on.
        /// </summary>
        public const bool DEFAULT_CENTRALIZED_LOGGING_ENABLED = false;
        public const bool DEFAULT_CENTRALIZED_LOGGING_LOG_ENABLED = false;
        /// <summary>
        /// Same text as DEFAULT_REMOTE_LOGGING_APPENDER and DEFAULT_DB_LOGGING_APPENDER, but the
        /// three are separate constants, so editing one leaves the other two unchanged.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_APPENDER = "Garvovex.Sense.Logging.log4net.Appender.QSRemotingAppender";
        /// <summary>
        /// Written with escaped backslashes while the next line uses a verbatim string; both
        /// produce single backslashes, and the config path is this root with a Log folder added.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_ROOT_PATH = "C:\\ProgramData\\Garvovex\\Sense";
        public const string DEFAULT_CENTRALIZED_LOGGING_CONFIG_PATH = @"C:\ProgramData\Garvovex\Sense\Log";
        /// <summary>
        /// A bare file name with no folder, so it must be combined with a folder such as
        /// DEFAULT_CENTRALIZED_LOGGING_CONFIG_PATH to form a full path.
        /// </summary>
        public const string CENTRALIZED_LOGGING_CONFIG_FILENAME = "GarvovexCentralizedLogging.config";
        public const bool DEFAULT_MESSAGE_ID_ENABLED = false;
        public const bool DEFAULT_LOSSY_ENABLED = false;
        public const bool DEFAULT_USE_TRANSACTIONS = true;
        /// <summary>
        /// The client-side buffer default is 1 while the server-side default below is 512; each is
        /// read through its own key.
        /// </summary>
        public const int DEFAULT_CENTRALIZED_LOGGING_BUFFER_SIZE = 1;
        /// <summary>
        /// Int32.MaxValue is 2,147,483,647 seconds, about 68 years, so in practice this means no
        /// timeout; turning it into milliseconds with int arithmetic would overflow, so such a
        /// conversion needs a long or a TimeSpan.
        /// </summary>
        public const int DEFAULT_CENTRALIZED_LOGGING_TIMEOUT_SECONDS = Int32.MaxValue;
        public const int DEFAULT_CENTRALIZED_LOGGING_SERVER_BUFFER_SIZE = 512;
        public const int DEFAULT_CENTRALIZED_LOGGING_SERVER_TIMEOUT_SECONDS = 30;
        public const bool DEFAULT_CENTRALIZED_LOGGING_CONFIGURATION_NOTIFICATION = false;
        /// <summary>
        /// These periods are in milliseconds, as the trailing notes show: 60 * 60 * 1000 =
        /// 3,600,000 ms for one hour, and the stats period of 10 * 60 * 1000 = 600,000 ms for ten
        /// minutes.
        /// </summary>
        public const int DEFAULT_CENTRALIZED_LOGGING_DB_SIZE_CHECK_PERIOD = 60 * 60 * 1000;    // 1 hour
        public const int DEFAULT_CENTRALIZED_LOGGING_DB_ARCHIVE_CHECK_PERIOD = 60 * 60 * 1000; // 1 hour
        public const int DEFAULT_CENTRALIZED_LOGGING_DB_PURGE_CHECK_PERIOD = 60 * 60 * 1000;   // 1 hour
        public const int DEFAULT_CENTRALIZED_LOGGING_DB_STATS_CHECK_PERIOD = 10 * 60 * 1000;    // 10 minutes
        /// <summary>
        /// 5 * 60 * 1000 = 300,000 ms; the process and platform performance checks share this
        /// five-minute default but are read through separate keys.
        /// </summary>
        public const int DEFAULT_CENTRALIZED_LOGGING_PROCESS_PERFORMANCE_CHECK_PERIOD = 5 * 60 * 1000; // 5 minutes
        /// <summary>
        /// Process names separated by '|', giving four entries when split on that character.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_PROCESS_PERFORMANCE = "engine|proxy|repository|scheduler";
        public const int DEFAULT_CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_CHECK_PERIOD = 5 * 60 * 1000; // 5 minutes
        /// <summary>
        /// Entries are separated by '|' and fields within an entry by ';': a short alias, a counter
        /// category, a counter name and, on ten of the eighteen entries, an instance of _Total or
        /// *; CPUQueueLength and every Memory entry have only three fields. The string ends with
        /// '|', so a plain split on '|' also yields an empty last element.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_COUNTERS = "CPUUtilizationPercent;Processor;% Processor Time;_Total|" +
                                                                                        "CPUUserUtilizationPercent;Processor;% User Time;_Total|" +
                                                                                        "CPUInterruptPercent;Processor;% Interrupt Time;_Total|" +
                                                                                        "CPUQueueLength;System;Processor Queue Length|" +
                                                                                        "DiskFreeSpacePercent;LogicalDisk;% Free Space;_Total|" +
                                                                                        "DiskIdleTimePercent;PhysicalDisk;% Idle Time;_Total|" +
                                                                                        "DiskTimePerReadSeconds;PhysicalDisk;Avg. Disk sec/Read;_Total|" +
                                                                                        "DiskTimePerWriteSeconds;PhysicalDisk;Avg. Disk sec/Write;_Total|" +
                                                                                        "DiskIOQueueLength;PhysicalDisk;Avg. Disk Queue Length;_Total|" +
                                                                                        "MemoryCacheBytes;Memory;Cache Bytes|" +
                                                                                        "MemoryCommittedBytesInUsePercent;Memory;% Committed Bytes In Use|" +
                                                                                        "MemoryAvailableMBytes;Memory;Available MBytes|" +
                                                                                        "MemoryFreePageEntries;Memory;Free System Page Table Entries|" +
                                                                                        "MemoryPoolNonPagedBytes;Memory;Pool Nonpaged Bytes|" +
                                                                                        "MemoryPoolPagedBytes;Memory;Pool Paged Bytes|" +
                                                                                        "MemoryPagesPerSecond;Memory;Pages/sec|" +
                                                                                        "NetworkBytesPerSecond;Network Interface;Bytes Total/sec;*|" +
                                                                                        "NetworkOutputQueueLength;Network Interface;Output Queue Length;*|";
        /// <summary>
        /// Four groups separated by '|'; each names a log, optionally followed by a comma and a
        /// space-prefixed source, then ':' and a comma-separated list of numbers, of which only the
        /// System group has more than one.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_PLATFORM_EVENTS = "System:1074,6013,36888,36874,2013,7031,4202|" +
                                                                            "Application, Engine:300|" +
                                                                            "Application, .NET Runtime:1026|" +
                                                                            "Application, PostgreSQL:0";

        // Central logging configuration keys
        public const string LOG_TO_FILE_ENABLED_KEY = "LoggingToFileEnabled";
        /// <summary>
        /// Key names are the text looked up in the settings store, so they must match the stored
        /// names exactly; renaming one cuts it off from existing configuration.
        /// </summary>
        public const string CENTRALIZED_LOGGING_ENABLED_KEY = "CentralizedLoggingEnabled";
        public const string CENTRALIZED_LOGGING_APPENDER_KEY = "CentralizedLoggingAppender";
        public const string CENTRALIZED_LOGGING_BUFFER_KEY = "CentralizedLoggingBufferSize";
        public const string CENTRALIZED_LOGGING_TIMEOUT_KEY = "CentralizedLoggingTimeoutSeconds";
        public const string CENTRALIZED_LOGGING_SERVER_BUFFER_KEY = "CentralizedLoggingServerBufferSize";
        public const string CENTRALIZED_LOGGING_SERVER_TIMEOUT_KEY = "CentralizedLoggingServerTimeoutSeconds";
        public const string MESSAGE_ID_ENABLED_KEY = "MessageIdEnabled";
        /// <summary>
        /// The engine default sits further down as DEFALUT_DB_ENGINE, with the value postgresql.
        /// </summary>
        public const string CENTRALIZED_LOGGING_DB_ENGINE_KEY = "CentralizedLoggingDBEngine";
        /// <summary>
        /// Its default, DEFAULT_CENTRALIZED_LOGGING_CONFIGURATION_NOTIFICATION, is false, so
        /// notifications stay off until this setting enables them.
        /// </summary>
        public const string CENTRALIZED_LOGGING_CONFIGURATION_NOTIFICATION_KEY = "CentralizedLoggingConfigurationNotificationEnabled";
        public const string CENTRALIZED_LOGGING_DB_SIZE_CHECK_PERIOD_KEY = "CentralizedLoggingDBSizeCheckPeriod";
        public const string CENTRALIZED_LOGGING_DB_ARCHIVE_CHECK_PERIOD_KEY = "CentralizedLoggingDBArchiveCheckPeriod";
        public const string CENTRALIZED_LOGGING_DB_PURGE_CHECK_PERIOD_KEY = "CentralizedLoggingDBPurgeCheckPeriod";
        public const string CENTRALIZED_LOGGING_DB_STATS_CHECK_PERIOD_KEY = "CentralizedLoggingDBStatsCheckPeriod";
        public const string CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_CHECK_PERIOD_KEY = "CentralizedLoggingPlatformPerformanceCheckPeriod";
        public const string CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_COUNTERS_KEY = "CentralizedLoggingPlatformPerformanceCounters";
        public const string CENTRALIZED_LOGGING_PROCESS_PERFORMANCE_CHECK_PERIOD_KEY = "CentralizedLoggingProcessPerformanceCheckPeriod";
        public const string CENTRALIZED_LOGGING_PROCESS_PERFORMANCE_KEY = "CentralizedLoggingProcessPerformance";
        public const string CENTRALIZED_LOGGING_PLATFORM_EVENTS_KEY = "CentralizedLoggingPlatformEvents";

        // Remote logging sink central configuration keys
        public const string REMOTE_LOGGING_SINK_KEY = "GarvovexLoggingSink";

        /// <summary>
        /// Port 7070 here differs from DEFAULT_NETWORK_LOGGING_PORT 7080 and DEFAULT_IMPORT_PORT
        /// 7081, so all three defaults can share localhost without clashing.
        /// </summary>
        public const string DEFAULT_REMOTE_LOGGING_SINK = @"tcp://localhost:7070/GarvovexLoggingSink";
        public const bool DEFAULT_ONLY_FIX_PARTIAL_EVENT_DATA = false;
        public const string DEFAULT_REMOTE_LOGGING_APPENDER = "Garvovex.Sense.Logging.log4net.Appender.QSRemotingAppender";

        // Network logging related keys
        public const string NETWORK_LOGGING_HOST_KEY = "CentralizedLoggingCPPAPIServiceHost";
        public const string NETWORK_LOGGING_PORT_KEY = "CentralizedLoggingCPPAPIServicePort";
        public const string NETWORK_LOGGING_BUFFER_SIZE_KEY = "CentralizedLoggingCPPAPIBufferSize";
        public const string NETWORK_LOGGING_AUTO_FLUSH_PERIOD_KEY = "CentralizedLoggingCPPAPIAutoFlush";
        public const string NETWORK_LOGGING_TARGET_SINK_KEY = "CentralizedLoggingCPPAPITargetSink";
        public const string DEFAULT_NETWORK_LOGGING_HOST = "localhost";
        public const int DEFAULT_NETWORK_LOGGING_PORT = 7080;
        /// <summary>
        /// Buffer size and auto-flush period are UInt32 and cannot be negative; the flush period's
        /// unit is not stated in its name.
        /// </summary>
        public const UInt32 DEFAULT_NETWORK_LOGGING_BUFFER_SIZE = 512;
        public const UInt32 DEFAULT_NETWORK_LOGGING_AUTO_FLUSH_PERIOD = 30;
        public const string DEFAULT_NETWORK_LOGGING_TARGET_SINK = "cl_service";

        // Logging db import constants
        public const int DEFAULT_IMPORT_PORT = 7081;

        // Defaults for logging db
        public const string DEFAULT_LOG_DB_NAME = "QLogs";
        /// <summary>
        /// The host, port, user and database defaults here are repeated inside the two connection
        /// strings below, so changing one of them means changing both strings as well.
        /// </summary>
        public const string DEFAULT_LOG_DB_HOST = "localhost";
        /// <summary>
        /// Kept as text to match the string-typed IConnectionStringsProvider.GetPort and
        /// ILogDbConnectionStringProperties.Port, unlike the int network port above.
        /// </summary>
        public const string DEFAULT_LOG_DB_PORT = "4432";
        /// <summary>
        /// Three separate user ids; only the writer and reader ids appear in the connection strings
        /// below.
        /// </summary>
        public const string DEFAULT_WRITER_USERID = "qlogs_writer";
        public const string DEFAULT_READER_USERID = "qlogs_reader";
        public const string DEFAULT_QLOGS_USERID = "qlogs_users";
        /// <summary>
        /// Semicolon-separated key=value pairs in the order User ID, Password, Host, Port,
        /// Database; the reader string below differs only in its User ID value.
        /// </summary>
        public const string DEFAULT_WRITER_CONNECTION_STRING = "User ID=qlogs_writer;Password=PLACEHOLDER_PASSWORD;Host=localhost;Port=4432;Database=QLogs;";
        public const string DEFAULT_READER_CONNECTION_STRING = "User ID=qlogs_reader;Password=PLACEHOLDER_PASSWORD;Host=localhost;Port=4432;Database=QLogs;";
        /// <summary>
        /// The value is lowercase, so a settings value compared with it by ordinal equality must
        /// use the same case.
        /// </summary>
        public const string DEFALUT_DB_ENGINE = "postgresql";

        // logging database setup constants that are also defined in the logging stored procedures.  If the
        // definitions change please update the stored procedures
        public const string LOG_DB_VERSION_SETTING = "version";
        public const string DEFAULT_LOG_DB_PROVIDER_SHORT_NAME = "Devart.Data.PostgreSql";

        // log db connection constants
        public const string DEFAULT_DB_LOGGING_APPENDER = "Garvovex.Sense.Logging.log4net.Appender.QSRemotingAppender";

        // logging db server side archive and purging constants
        public const string LOG_DB_ARCHIVE_AGE_SETTING = "archive_age_in_hours";
        /// <summary>
        /// Both names count hours, so a stored value of 48 under either means two days.
        /// </summary>
        public const string LOG_DB_PURGE_AGE_SETTING = "purge_age_in_hours";
        public const string LOG_DB_LAST_TRIM_SETTING = "last_forced_db_trim";

        // logging db export constants
        public const string LOG_DB_TIMESTAMP_FIELD_NAME = "entry_timestamp";
        /// <summary>
        /// Database field names are in snake_case, while the LOG_DB_EXPORT_QUERY_ values are five
        /// short parameter names; code that looks these up by text breaks if either set is renamed.
        /// </summary>
        public const string LOG_DB_LEVEL_FIELD_NAME = "entry_level";
        public const string LOG_DB_HOST_FIELD_NAME = "process_host";
        public const string LOG_DB_PROCESS_FIELD_NAME = "process_name";
        public const string LOG_DB_EXPORT_QUERY_FROM_TS = "from";
        public const string LOG_DB_EXPORT_QUERY_TO_TS = "to";
        public const string LOG_DB_EXPORT_QUERY_LEVEL = "level";
        public const string LOG_DB_EXPORT_QUERY_PROCESS = "process";
        public const string LOG_DB_EXPORT_QUERY_HOST = "host";

        // Log database configurtion keys and constants
        public const string LOG_DB_MAX_SIZE_KEY = "MaximumDatabaseSizeInGB";
        /// <summary>
        /// The 2 GB floor lies above the unlimited default of 0, so any check that enforces the
        /// minimum has to let 0 through, or the default itself would fail it.
        /// </summary>
        public const int DEFAULT_DB_MIN_SIZE = 2; // 2GB minimum for a log db
        public const int DEFAULT_DB_MAX_SIZE = 0; // unlimited default

        // Log Manager logging service configuration keys
        public const string CENTRALIZED_LOGGING_LOG_ENABLED_KEY = "CentralizedLoggingLogEnabled";
        public const string CENTRALIZED_LOGGING_LOG_LEVEL_KEY = "CentralizedLoggingLogLevel";
        public const string CENTRALIZED_LOGGING_LOG_SIZE_KEY = "CentralizedLoggingLogMaxFileSizeMb";

        public const string DEFAULT_CENTRALIZED_LOGGING_LOG_FILENAME = "Garvovex.Sense.Logging.log";
        /// <summary>
        /// The text Error matches the QLLoggerLevel alias Error, so Enum.Parse on this default
        /// yields ERROR, value 3.
        /// </summary>
        public const string DEFAULT_CENTRALIZED_LOGGING_LOG_LEVEL = "Error";
        /// <summary>
        /// The size key says megabytes, so 10 here means 10 MB, which is 10,485,760 bytes if a
        /// megabyte is taken as 1024 * 1024.
        /// </summary>
        public const int DEFAULT_CENTRALIZED_LOGGING_LOG_MAX_FILE_SIZE_MB = 10;
    }
}
