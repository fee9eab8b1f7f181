using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Devart.Common;
using Devart.Data;
using Devart.Data.PostgreSql;

namespace Garvovex.Logging.Database.PG
{
    /// <summary>
    /// PostgreSQL log database on the Devart driver, with two modes. On demand, each command gets
    /// its own connection and each log batch connects and disconnects. Persistent, one shared
    /// connection carries the loader and the archive and purge alerters, and is rebuilt on
    /// connection string changes. While inactive, public operations return ErrorStateInvalid or
    /// null.
    /// </summary>
    internal class DevartLogDatabase : Common.ActionableObject, ILogDatabase
    {
        // error codes returned by the Devart adapter
        private const string ErrorDatabaseExistsString = "42P04";
        private const string ErrorSchemaMissingString = "42P01";
        /// <summary>
        /// The prefixed class codes are matched as substrings in GetErrorCode, so any error text
        /// containing "Fatal: 28" or "Error: 08" followed by further characters counts as a
        /// connection failure.
        /// </summary>
        private const string ErrorInvalidAuthorizationString = "Fatal: 28";
        private const string ErrorConnectionFailureString = "Error: 08";

        // database object names
        private const string
            ARCHIVE_NOTIFICATION = "archive_notification",
            PURGE_NOTIFICATION = "purge_notification",
            TARGET_TABLE = "public.log_entries",
            ARCHIVE_TABLE = "public.archive_entries";

        /// <summary>
        /// The maximum number of attempts to retry a connection when the link to the database is lost
        /// </summary>
        private const int LOST_CONNECTION_RETRY_COUNT = 3;
        /// <summary>
        /// A boolean flag indicating whether the database is connected on demand or kept connected
        /// </summary>
        private readonly bool _connectOnDemand;
        /// <summary>
        /// The current database connection
        /// </summary>
        private PgSqlConnection _dbConnection;
        /// <summary>
        /// The PostgreSQL table alerter used for firing the ArchiveExecuted Notification Event
        /// </summary>
        private PgSqlAlerter _dbArchiveAlerter;
        /// <summary>
        /// The PostgreSQL table alerter used for firing the PurgeExecuted Notification Event
        /// </summary>
        private PgSqlAlerter _dbPurgeAlerter;
        /// <summary>
        /// An instance of the database bulk loader capability
        /// </summary>
        private PgSqlLoader _dbLoader;
        /// <summary>
        /// A thread seperator for message persistance
        /// </summary>
        private readonly object _insertInProgress;
        /// <summary>
        /// A boolean flag indicating the activation of the database bulk loader capability
        /// </summary>
        private bool _loading;
        /// <summary>
        /// A Garvovex Log4NET-based logging interface
        /// </summary>
        private readonly IQLLogger _logger;
        /// <summary>
        /// An instance to an event server external to this instance
        /// </summary>
        private readonly IEventServer _eventServer;
        /// <summary>
        /// A boolean member indicating whether the class is user for event notification or not
        /// </summary>
        private readonly bool _eventSource;
        /// <summary>
        /// An instance to a provider that will give us changes to the connection string on OnConnectionStringChange events
        /// </summary>
        private readonly IConnectionStringsProvider _connectionStringProvider;
        /// <summary>
        /// The key name in the connection string dictionary
        /// </summary>
        private readonly string _connectionStringName;
        /// <summary>
        /// The database connection string
        /// </summary>
        private string _connectionString;
        /// <summary>
        /// The instance's label - used when setting the database connection application name
        /// </summary>
        private readonly string _label;
        /// <summary>
        /// The database's name - retrieved from the database connection
        /// </summary>
        private string _databaseName;

        /// <summary>
        /// The PostgreSQL schema version
        /// </summary>
        private const string PG_DB_SCHEMA_VERSION = "0.7";
        /// <summary>
        /// The list of known schema versions - in same order as shipped (not kept!)
        /// </summary>
        private static readonly List<Version> _shippedVersions = new List<Version> { new Version("0.1"), new Version("0.3"), new Version("0.4"), new Version("0.5"), new Version("0.6"), new Version("0.7") };
        /// <summary>
        /// The enumerations of scripts loaded in the LogDatabase assembly
        /// </summary>
        private enum PG_SCRIPTS
        {
            /// <summary>
            /// Members serve only as keys into _pgScripts, so each needs a resource name there, and
            /// their order carries no meaning.
            /// </summary>
            PG_DB_EXISTS,
            PG_DB_DROP,
            PG_DB_CREATE,
            PG_DB_ROLE_EXISTS,
            PG_DB_ROLE_CREATE,
            PG_DB_ROLE_CONFIGURE,
            PG_DB_SET_OWNER,
            PG_DB_SCHEMA_CREATE,
            PG_DB_CONNECTIONS_CLOSE,
            PG_DB_SETTINGS_GET,
            PG_DB_SETTING_SET,
            PG_DB_ARCHIVE,
            PG_DB_PURGE,
            PG_DB_SIZE_GET,
            PG_DB_FORCE_TRIM,
            PG_DB_SHOW,
            PG_DB_VACUUM,
            PG_DB_PRE_MIGRATE,
            PG_DB_MIGRATE,
            PG_DB_STATS_GET,
            PG_DB_EXPORT_QUERY,
        }
        /// <summary>
        /// Our list of loaded scripts - keyed by PG_SCRIPTS
        /// </summary>
        private readonly Dictionary<PG_SCRIPTS, string> _pgScripts = new Dictionary<PG_SCRIPTS, string>
        {
            { PG_SCRIPTS.PG_DB_EXISTS,"Garvovex.Logging.Database.PG.Scripts.qlogs.db.exists.sql" },
            { PG_SCRIPTS.PG_DB_DROP, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.drop.sql" },
            { PG_SCRIPTS.PG_DB_CREATE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.create.sql" },
            { PG_SCRIPTS.PG_DB_ROLE_EXISTS, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.role.exists.sql" },
            { PG_SCRIPTS.PG_DB_ROLE_CREATE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.role.create.sql" },
            { PG_SCRIPTS.PG_DB_ROLE_CONFIGURE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.role.configure.sql" },
            { PG_SCRIPTS.PG_DB_SET_OWNER, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.set.owner.sql" },
            { PG_SCRIPTS.PG_DB_SCHEMA_CREATE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.schema.create.sql" },
            { PG_SCRIPTS.PG_DB_CONNECTIONS_CLOSE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.connections.close.sql" },
            { PG_SCRIPTS.PG_DB_SETTINGS_GET, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.settings.get.sql" },
            { PG_SCRIPTS.PG_DB_SETTING_SET, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.setting.set.sql" },
            { PG_SCRIPTS.PG_DB_ARCHIVE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.archive.sql" },
            { PG_SCRIPTS.PG_DB_PURGE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.purge.sql" },
            { PG_SCRIPTS.PG_DB_SIZE_GET, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.size.get.sql" },
            { PG_SCRIPTS.PG_DB_FORCE_TRIM, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.force.trim.sql" },
            { PG_SCRIPTS.PG_DB_SHOW, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.show.sql" },
            { PG_SCRIPTS.PG_DB_VACUUM, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.vacuum.sql" },
            { PG_SCRIPTS.PG_DB_PRE_MIGRATE,"Garvovex.Logging.Database.PG.Scripts.qlogs.db.pre.migrate.sql" },
            { PG_SCRIPTS.PG_DB_MIGRATE, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.migrate.sql" },
            { PG_SCRIPTS.PG_DB_STATS_GET, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.stats.get.sql" },
            { PG_SCRIPTS.PG_DB_EXPORT_QUERY, "Garvovex.Logging.Database.PG.Scripts.qlogs.db.export.query.sql" },
        };

        public DevartLogDatabase(string label, IQLLogger logger, string connectionString)
        {
            _label = label;
            _logger = logger;
            _connectionString = connectionString;
            // This constructor always connects on demand and has no provider or event server. Such
            // an instance never receives connection string updates and never raises archive or
            // purge events.
            _connectOnDemand = true;
            _eventServer = null;
            _eventSource = false;
            _connectionStringProvider = null;
            _connectionStringName = "";
            _dbLoader = null;
            _loading = false;
            _insertInProgress = new object();
        }

        public DevartLogDatabase(string label,
            IQLLogger logger,
            IConnectionStringsProvider connectionStringProvider, string connectionStringName,
            bool connectOnDemand = true,
            IEventServer eventServer = null, bool eventSource = false)
        {
            _label = label;
            _logger = logger;
            _connectionStringProvider = connectionStringProvider;
            _connectionStringName = connectionStringName;
            // The connection string is read once here, and "" is used when the name is unknown.
            // Later changes arrive only through OnConnectionStringChange.
            _connectionString = _connectionStringProvider.GetConnectionString(_connectionStringName, "");
            _connectOnDemand = connectOnDemand;
            _eventServer = eventServer;
            _eventSource = eventSource;
            _dbLoader = null;
            _loading = false;
            _insertInProgress = new object();
        }

        #region ActionableObject method overrides

        /// <summary>
        /// Override Activate to hook us up to OnConnectionStringChange events for updates and connect the database
        /// when we are configured to stay connected.
        /// </summary>
        public override bool Activate()
        {
            // Only persistent mode subscribes to connection string changes and connects during
            // activation. A failed connect returns false without activating the base object.
            // On-demand instances connect per operation instead.
            if (!_connectOnDemand)
            {
                SetupConnectionStringNotifications();    // notify us on connection string updates

                var result = Connect();
                if (LogOperationResult.Success != result)
                {
                    return false;
                }
            }
            return base.Activate();
        }

        /// <summary>
        /// Override Deactivate to remove active event (notification) subscriptions and disconnect the database
        /// </summary>
        public override bool Deactivate()
        {
            // Unregistering runs in both modes, although only persistent mode registered in
            // Activate.
            if (_eventServer != null)
            {
                _eventServer.UnregisterCallback(QL_EVENT.QL_EVENT_CONNECTION_STRING_CHANGE, OnConnectionStringChange);
            }

            Disconnect();
            return base.Deactivate();
        }

        #endregion // ActionableObject method overrides

        #region ILogDatabase Methods

        /// <summary>
        /// Method used to determine whether the database is propery configured
        /// </summary>
        /// <param name="dbName">The database name</param>
        /// <returns>A LogOperationResult instance with one of three possible results.</returns>
        public LogOperationResult DatabaseExists(string dbName)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    // Only the first row is examined, and the name must match exactly with
                    // case-sensitive ordinal comparison. An empty result and a different name both
                    // give ErrorDatabaseMissing.
                    r.Read();
                    if (dbName == r.GetString(0))
                    {
                        return LogOperationResult.Success;
                    }
                }
                return LogOperationResult.ErrorDatabaseMissing;
            };

            // Scripts are String.Format templates, so any literal brace in a formatted script must
            // be written doubled. The same holds for every other formatted script below.
            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_EXISTS), dbName);
            return ExecuteScript(sql, validator, 30);
        }

        /// <summary>
        /// Method used to create the database
        /// </summary>
        /// <param name="dbName">The database name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult CreateDatabase(string dbName)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_CREATE), dbName);
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// Method used to create the database schema
        /// </summary>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult CreateSchema()
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            return ExecuteScript(PG_SCRIPTS.PG_DB_SCHEMA_CREATE, 30);
        }

        /// <summary>
        /// Method used to drop the database
        /// </summary>
        /// <param name="dbName">The database name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult DropDatabase(string dbName)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_DROP), dbName);
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// Method used to verify that a database login role exists on the database
        /// </summary>
        /// <param name="role">The login name</param>
        /// <returns>A LogOperationResult instance with one of three possible results.</returns>
        public LogOperationResult RoleExists(string role)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    // Only the first row is examined, with case-sensitive ordinal comparison. No
                    // rows and a different role name both give ErrorRoleMissing.
                    r.Read();
                    if (r.GetString(0) == role)
                    {
                        return LogOperationResult.Success;
                    }
                }
                return LogOperationResult.ErrorRoleMissing;
            };

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_ROLE_EXISTS), role);
            return ExecuteScript(sql, validator, 30);
        }

        /// <summary>
        /// Method used to create a database login for the database
        /// </summary>
        /// <param name="role">The login name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult CreateRole(string role)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_ROLE_CREATE), role);
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// Method used to configure a database login for the database
        /// </summary>
        /// <param name="role">The login name</param>
        /// <param name="pwd">The password</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult ConfigureRole(string role, string pwd)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // The password goes through EscapeLiteral, so any single quote in it reaches the
            // script doubled.
            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_ROLE_CONFIGURE), role, EscapeLiteral(pwd));
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// Method used to set the database ownership to a specific role created on the database
        /// </summary>
        /// <param name="dbName">The database name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult SetDatabaseOwnership(string dbName)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_SET_OWNER), dbName);
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// An administrative function to close database connections 
        /// This is used by the Failover and purge capabilities of LogDatabase to ensure that database is not 
        /// in use when it's dropped as part of it's normal operation.
        /// </summary>
        /// <param name="dbName">The database name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult CloseConnections(string dbName)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_CONNECTIONS_CLOSE), dbName);
            return ExecuteScript(sql, 30);
        }

        /// <summary>
        /// Method used to return the current database settings relevant for the GarvovexLogging operation and management
        /// </summary>
        /// <param name="settings">The dictionary used to contain the returned results keyed by setting name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult GetSettings(Dictionary<String, String> settings)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            return GetSettings(settings, PG_SCRIPTS.PG_DB_SETTINGS_GET);
        }

        /// <summary>
        /// Method used to return the current database server settings relevant for the GarvovexLogging operation and management
        /// </summary>
        /// <param name="serverSettings">The dictionary used to contain the returned results keyed by setting name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult GetServerSettings(Dictionary<String, String> serverSettings)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            return GetSettings(serverSettings, PG_SCRIPTS.PG_DB_SHOW);
        }

        /// <summary>
        /// Method used to set a given named database setting to a given value
        /// </summary>
        /// <param name="setting">The setting name</param>
        /// <param name="value">The setting value</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult SetSetting(string setting, string value)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_SETTING_SET), setting, value);
            return ExecuteScript(sql);
        }

        /// <summary>
        /// Method used to archive database log entries from the database logs table to the archive table
        /// </summary>
        /// <param name="cutoff_in_hours">The number of hours from the current database time to use as the archive operation's criteria for cut off, 
        /// logs older than this age will need to be moved to archive table.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Archive(string cutoff_in_hours)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // The second format argument is always 0, and the command runs with the default
            // 30-second timeout.
            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_ARCHIVE), cutoff_in_hours, 0);
            return ExecuteScript(sql);
        }

        /// <summary>
        /// Method used to purge database log entries from the database archive logs table
        /// </summary>
        /// <param name="cutoff_in_hours">The number of hours from the current database time to use as the purge operation's criteria for cut off, 
        /// logs in the archive older than this age will be deleted.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Purge(string cutoff_in_hours)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_PURGE), cutoff_in_hours);
            // Purge runs without a command timeout, while Archive above keeps the default of 30
            // seconds.
            return ExecuteScript(sql, 0);
        }

        /// <summary>
        /// Method used to read the database size in bytes
        /// </summary>
        /// <param name="size">Container used to hold the database size</param>
        /// <returns>The LogOperationResult instance indicating the success or failure of the operation.</returns>
        public LogOperationResult GetDBSize(ref long size)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            long localSize = 0;
            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        localSize = r.GetInt64(0);
                    }
                    return LogOperationResult.Success;
                }
                return LogOperationResult.ErrorEmptyResultSet;
            };

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_SIZE_GET), _databaseName);
            var lor = ExecuteScript(sql, validator, 30);
            // The size is written even when the operation fails, so the caller sees 0 after an
            // empty result or an error. With several rows, the value from the last row read wins.
            size = localSize;
            return lor;
        }

        /// <summary>
        /// Method used to return various database and table statistical information
        /// </summary>
        /// <param name="stats">The dictionary used to contain the returned results keyed by setting name</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult GetStats(Dictionary<string, string> stats)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            // Values are keyed by column name, so with several rows each later row
                            // overwrites the earlier ones. The caller's dictionary is not cleared
                            // first, and keys from earlier calls remain.
                            stats[r.GetName(i)] = r.GetString(i);
                        }
                    }
                    return LogOperationResult.Success;
                }
                return LogOperationResult.ErrorEmptyResultSet;
            };

            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_STATS_GET), _databaseName);
            return ExecuteScript(sql, validator, 30);
        }

        /// <summary>
        /// Method used to initiate our log table trim operation
        /// </summary>
        /// <param name="trimResults">A dictionary supplied by the caller that will be populated with the trim results</param>
        /// <param name="trimPercentage">The percentage of records to be trimmed from the TrimTable (EG. 10, 1, etc.)</param>
        /// <returns>The LogOperationResult instance that wraps the results of the scripting comnmand execution</returns>
        public LogOperationResult Trim(Dictionary<string, long> trimResults, uint trimPercentage = 1)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        // Each row carries a name and a count, and a repeated name keeps the last
                        // count. Entries already present in trimResults stay unless a row
                        // overwrites them.
                        trimResults[r.GetString(0)] = r.GetInt64(1);
                    }
                    return LogOperationResult.Success;
                }
                return LogOperationResult.ErrorEmptyResultSet;
            };

            // The percentage fills the first placeholder and the literal TRUE the second. A
            // timeout of 0 disables the command timeout, as in ADO.NET, so a large trim is not cut
            // short.
            string sql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_FORCE_TRIM), trimPercentage, "TRUE");
            return ExecuteScript(sql, validator, 0);
        }

        /// <summary>
        /// Method used to perform database vacuum operations
        /// </summary>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Vacuum()
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // The archive table is vacuumed only after the log table succeeds, and the first
            // failing result is returned. Both vacuums run without a command timeout.
            var result = ExecuteScript(String.Format(LoadResource(PG_SCRIPTS.PG_DB_VACUUM), TARGET_TABLE), 0);
            if (LogOperationResult.Success == result)
            {
                result = ExecuteScript(String.Format(LoadResource(PG_SCRIPTS.PG_DB_VACUUM), ARCHIVE_TABLE), 0);
            }

            return result;
        }

        /// <summary>
        /// Method used to create a new log entry to be inserted into the database
        /// </summary>
        /// <returns>An instance of IQLDBLogEntry that abstracts a database log entry or null if creating a new entry failed.</returns>
        public IQLDBLogEntry LogEntryFactory()
        {
            if (!IsActive)
            {
                return null;
            }

            // The lock keeps loader setup, row advancing and InsertLogEntries from interleaving
            // across threads. It also keeps a connection string change from swapping the
            // connection during one of these calls.
            lock (_insertInProgress)
            {
                try
                {
                    // In on-demand mode the first call of a batch connects and opens a new loader,
                    // and later calls in the same batch only advance to a new row. The batch ends
                    // in InsertLogEntries, which drops both the loader and the connection.
                    if (_connectOnDemand)
                    {
                        // connect on demand (default) - same behavior when persistent connection states is b - broken, d - disconnected
                        if (!_loading)
                        {
                            LogOperationResult result = Connect();  // verify the connection is opened
                            if (LogOperationResult.Success != result)
                            {
                                throw new ApplicationException(String.Format("{0}: {1}", result.ResultCode, result.Message));
                            }

                            _dbLoader = new PgSqlLoader(TARGET_TABLE, _dbConnection);
                            _dbLoader.Error += OnLoadError;
                            _dbLoader.Mode = PgSqlLoaderMode.Binary;
                            _dbLoader.CreateColumns();
                            _dbLoader.Open();
                            _loading = true;
                        }
                        else
                        {
                            // NextRow finishes the row filled through the previous entry and
                            // starts a fresh row for the entry returned below.
                            _dbLoader.NextRow();
                        }
                    }
                    else
                    {
                        // otherwise, if we have been connected for a while then we need to make sure the connection is still open before creating our next loader
                        if (null == _dbConnection || ConnectionState.Broken == _dbConnection.State || ConnectionState.Closed == _dbConnection.State)
                        {
                            var result = Connect();  // verify the connection is opened
                            if (LogOperationResult.Success != result)
                            {
                                throw new ApplicationException(String.Format("{0}: {1}", result.ResultCode, result.Message));
                            }
                        }

                        // In persistent mode the loader is kept across batches and rebuilt only
                        // after Disconnect has cleared it, for example after a failure or a
                        // reconnect. It is created with _loading false so the branch below opens
                        // it.
                        if (null == _dbLoader)
                        {
                            _dbLoader = new PgSqlLoader(TARGET_TABLE, _dbConnection);         // create the loader if null, this is a one time operation unless we fail to persist
                            _dbLoader.Error += OnLoadError;
                            _dbLoader.Mode = PgSqlLoaderMode.Binary;
                            _dbLoader.CreateColumns();
                            _loading = false;
                        }

                        if (_loading)
                        {
                            _dbLoader.NextRow(); // start a new row, if we are in the middle of a loading operation
                        }
                        else
                        {
                            _dbLoader.Open(); // if we're not loading a set of log entries then this start a new loader operation
                            _loading = true;
                        }
                    }
                    // The returned entry writes into the loader's current row. It has to be filled
                    // before the next call here or to InsertLogEntries advances past that row.
                    return new DevartLogEntry(_dbLoader);
                }
                catch (Exception e)
                {
                    StringBuilder errorMsg = new StringBuilder("DevartLogDatabase::LogEntryFactory failed!\nException:\n");
                    while (null != e)
                    {
                        errorMsg.AppendFormat("\t{0}\n", e.Message);
                        e = e.InnerException;
                    }
                    _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
                    // Any failure drops the connection and the loader, so the next call starts
                    // from a new connection. Callers see only a null entry, and the details go to
                    // the error log.
                    Disconnect();
                    return null;
                }
            }
        }

        /// <summary>
        /// A method used to insert log entries complete the operation 
        /// </summary>
        /// <param name="entries">An array of entries to insert</param>
        /// <returns>A LogOperationResult instance, containing the operation's outcome.</returns>
        public LogOperationResult InsertLogEntries(IQLDBLogEntry[] entries)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            lock (_insertInProgress)
            {
                // NextRow completes the final entry's row before Close ends the load operation. In
                // persistent mode the loader is kept and reopened by LogEntryFactory for the next
                // batch, while in on-demand mode it is dropped together with the connection.
                _loading = false;
                _dbLoader.NextRow();
                _dbLoader.Close();
                if (_connectOnDemand)
                {
                    Disconnect();
                    _dbLoader = null;
                }
                return LogOperationResult.Success;
            }
        }

        /// <summary>
        /// Method used to get the current schema version required by this LogDatabase library implementaion
        /// </summary>
        /// <returns>A <c>Version</c> instance containing the schema version required by the library.</returns>
        public Version RequiredSchemaVersion()
        {
            // PG_DB_SCHEMA_VERSION is kept equal to the last entry of _shippedVersions. When a
            // version is added, both change together, otherwise the migration chain ends at a
            // version other than the one required here.
            return new Version(PG_DB_SCHEMA_VERSION);
        }

        /// <summary>
        /// Method used to get the next schema version according the schema versions this LogDatabase library implementation supports
        /// </summary>
        /// <returns>A <c>Version</c>, either the next schema version of 0.0 indicating there isn't another schema version to migrate to.</returns>
        public Version NextSchemaVersion(Version version)
        {
            // Only versions listed in _shippedVersions have a successor, and the list order is the
            // migration chain: 0.1 is followed by 0.3 and 0.6 by 0.7. Version equality compares
            // every component, so a Version parsed from "0.5.0" does not equal one parsed from
            // "0.5" and yields 0.0.
            if (false == _shippedVersions.Contains(version))
            {
                return new Version("0.0");
            }

            var index = _shippedVersions.FindIndex((v) => { return v == version; });
            if (0 > index)
            {
                return new Version("0.0");
            }
            // The index is advanced before the bounds check. The last shipped version, currently
            // 0.7, has no successor and returns 0.0, the same value used for versions that are not
            // listed.
            if (++index == _shippedVersions.Count)
            {
                return new Version("0.0");
            }
            return _shippedVersions[index];
        }
        /// <summary>
        /// Method used to perform pre-migrate operations, potenially required to execute prior to migrating if there are
        /// things that must be handled before we can apply the migrate scripts.
        /// </summary>
        /// <param name="fromVersion">The version we are migrating from so the pre-migrate script can be version specific.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult PreMigrate(Version fromVersion)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // The specific resource name inserts the version after "pre.migrate", so migrating
            // from 0.5 looks for "...qlogs.db.pre.migrate.0.5.sql". When no such resource exists,
            // LoadResource returns an empty string and the generic pre-migrate script runs with
            // the version as its format argument.
            var versionScriptName = _pgScripts[PG_SCRIPTS.PG_DB_PRE_MIGRATE].Replace("pre.migrate", $"pre.migrate.{fromVersion}");
            var specificScript = LoadResource(versionScriptName);
            if (String.IsNullOrEmpty(specificScript))
            {
                return ExecuteScript(String.Format(LoadResource(PG_SCRIPTS.PG_DB_PRE_MIGRATE), fromVersion), 0);
            }
            else
            {
                return ExecuteScript(specificScript, 0);
            }
        }

        /// <summary>
        /// Method used to migrate from one schema version to another.
        /// </summary>
        /// <param name="fromVersion">We are migrating from this fromVersion</param>
        /// <param name="toVersion">We are migrating to this toVersion</param>
        /// <param name="callback">An optional callback to be invoked routine returns in the case where the driver is attempting to perform the
        /// operation asynchronously when support by the underlying driver.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Migrate(Version fromVersion, Version toVersion, ILogDatabaseAsyncCallback callback = null)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // The specific name inserts both versions, so 0.5 to 0.6 looks for
            // "...qlogs.db.migrate.0.5.to.0.6.sql". Replace changes every occurrence of "migrate",
            // which gives this result only while the base resource name contains the word once.
            var versionScriptName = _pgScripts[PG_SCRIPTS.PG_DB_MIGRATE].Replace("migrate", $"migrate.{fromVersion}.to.{toVersion}");
            var specificScript = LoadResource(versionScriptName);
            if (String.IsNullOrEmpty(specificScript))
            {
                // The generic script gets an empty second argument when the target is the required
                // version, and the target version text otherwise. In both branches the call
                // returns SuccessPending as soon as the command has started, and the outcome
                // reaches the caller only through the callback.
                return AsyncExecuteScript(String.Format(LoadResource(PG_SCRIPTS.PG_DB_MIGRATE), fromVersion,
                    (toVersion == RequiredSchemaVersion()) ? String.Empty : toVersion.ToString()), 0, callback);
            }
            else
            {
                return AsyncExecuteScript(specificScript, 0, callback);
            }
        }

        /// <summary>
        /// Method used to export log entries from the database log and archives based on the exportParameters supplied
        /// </summary>
        /// <param name="stream">a reference to an open stream instance used to write a serialized representation of the committed log entries</param>
        /// <param name="exportParameters">Various optional export parameters used to query entries for export</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Export(Stream stream, Dictionary<string, string> exportParameters)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            bool usingDefault = false;
            // Any parameter with a non-empty value switches to the filtered query. When every
            // value is empty, or the dictionary has no entries, both tables are exported whole.
            foreach (var param in exportParameters)
            {
                if (!String.IsNullOrEmpty(param.Value))
                {
                    usingDefault = true;
                    break;
                }
            }

            string rawSql = String.Empty;
            if (usingDefault)
            {
                var levelFilter = ((exportParameters.ContainsKey("host") && !String.IsNullOrEmpty(exportParameters["host"])) ? exportParameters["host"] : "%");
                var processFilter = ((exportParameters.ContainsKey("process") && !String.IsNullOrEmpty(exportParameters["process"])) ? exportParameters["process"] : "%");
                var hostFilter = ((exportParameters.ContainsKey("level") && !String.IsNullOrEmpty(exportParameters["level"])) ? exportParameters["level"] : "%");
                // Missing date bounds default to 30 days before and one day after the local
                // current date, formatted yyyy-MM-dd. A filtered export without dates therefore
                // covers the last 30 days including today.
                var from = ((exportParameters.ContainsKey("from") && !String.IsNullOrEmpty(exportParameters["from"])) ?
                    exportParameters["from"] : DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd"));
                var to = ((exportParameters.ContainsKey("to") && !String.IsNullOrEmpty(exportParameters["to"])) ?
                    exportParameters["to"] : DateTime.Now.AddDays(+1).ToString("yyyy-MM-dd"));

                // Every value is quote-escaped before it is placed in the query template. A filter
                // that was not supplied is passed as "%".
                rawSql = String.Format(LoadResource(PG_SCRIPTS.PG_DB_EXPORT_QUERY),
                    EscapeLiteral(from), EscapeLiteral(to), EscapeLiteral(hostFilter), EscapeLiteral(levelFilter), EscapeLiteral(processFilter));
            }

            if (!usingDefault)
            {
                return ExportData(stream);
            }
            else
            {
                return ExportData(stream, rawSql);
            }
        }

        /// <summary>
        /// Method used to import a serialized representation of log entries using the PostgreSQL COPY command semantics
        /// </summary>
        /// <param name="stream">a reference to an open stream instance are hav the serialized representation of the log entries</param>
        /// <example>
        /// <code>
        ///     LogDatabase logDatabase = new LogDatabase();
        ///     using (FileStream data = new FileStream(@"c:\ProgramData\GarvovexTech\GarvovexLogging\exports\PublicLogEntries_Sample.data", FileMode.Open))
        ///     {
        ///         logDatabase.Import(data);
        ///     }
        /// </code>
        /// </example>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        public LogOperationResult Import(Stream stream)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            return ImportData(stream);
        }
        #endregion // ILogDatabase interface implementation

        #region SQL Connection Lost/State Transition Handlers
        /// <summary>
        /// A handler to be invoked when a connection is lost to the underlying database.
        /// </summary>
        /// <param name="sender">Designated to be the instance of the connection raising the event.</param>
        /// <param name="eventData">Not used to abort.</param>
        private void OnConnectionLost(object sender, ConnectionLostEventArgs eventData)
        {
            // Attempt numbers up to LOST_CONNECTION_RETRY_COUNT are re-executed and later ones are
            // raised to the caller. With the count at 3, attempts 1, 2 and 3 reconnect and retry,
            // and attempt 4 fails the operation.
            eventData.RetryMode = eventData.AttemptNumber <= LOST_CONNECTION_RETRY_COUNT ? RetryMode.Reexecute : RetryMode.Raise;
            if (RetryMode.Reexecute == eventData.RetryMode)
            {
                _logger.Log(QLLoggerLevel.QL_WARN, $"{nameof(DevartLogDatabase)}::{nameof(OnConnectionLost)} retry{eventData.AttemptNumber}, reconnecting...", null, "");
            }
            else
            {
                _logger.Log(QLLoggerLevel.QL_ERROR, $"{nameof(DevartLogDatabase)}::{nameof(OnConnectionLost)} connection status{_dbConnection?.State}, aborting...", null, "");
            }
        }

        /// <summary>
        /// A handler to be invoked when the connection changes state - only logs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="stateChangeData"></param>
        private void OnConnectionStateChange(object sender, StateChangeEventArgs stateChangeData)
        {
            _logger.Log(QLLoggerLevel.QL_DEBUG, $"{nameof(DevartLogDatabase)}::{nameof(OnConnectionStateChange)} current state: {stateChangeData.CurrentState} previous state: {stateChangeData.OriginalState}", null, "");
        }

        /// <summary>
        /// A handler to be invoked when database connection load errors are generated from within the loader implementation
        /// </summary>
        /// <param name="sender">Designated to be the instance of the loader raising the event.</param>
        /// <param name="errorData">An error structure containing the error message generated.</param>
        private void OnLoadError(object sender, PgSqlLoaderErrorEventArgs errorData)
        {
            StringBuilder errorMsg = new StringBuilder($"{nameof(DevartLogDatabase)}::{nameof(OnLoadError)}");
            var exception = errorData.Exception;
            errorMsg.AppendFormat(" Exception: {0}", exception.Message);
            errorMsg.AppendFormat(" Detail: {0}", exception.DetailMessage);
            var innerException = exception.InnerException;
            while (null != innerException)
            {
                errorMsg.AppendFormat(" Inner Exception: {0}", innerException.Message);
                innerException = innerException.InnerException;
            }
            _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
        }

        /// <summary>
        /// A handler to be invoked when notified that connection strings have changed, generated from the near-end library
        /// sending mediation server.
        /// </summary>
        /// <param name="sender">designated to be the GarvovexLogging mediation server</param>
        /// <param name="args">extraneous designated arguments specific to the type of notification</param>
        private void OnConnectionStringChange(object sender, QLEventArgs args)
        {
            // The provider is asked again on every notification, and the connection is rebuilt
            // only when the text has actually changed.
            var connectionString = _connectionStringProvider.GetConnectionString(_connectionStringName, "");    // get the updated connection string
            if (!connectionString.Equals(_connectionString))
            {
                // The swap happens under the insert lock, so it cannot occur during a
                // LogEntryFactory or InsertLogEntries call. Disconnect also drops the loader. In
                // on-demand mode the new string is picked up by the next command instead of
                // reconnecting now.
                lock (_insertInProgress)
                {
                    _connectionString = connectionString;
                    Disconnect();
                    if (!_connectOnDemand)
                    {
                        Connect();   // update the connection now
                    }
                }
            }
        }

        /// <summary>
        /// Register as a listener for notifications when database connection strings change
        /// </summary>
        private void SetupConnectionStringNotifications()
        {
            // Without an event server or a provider there is nothing to subscribe to. An instance
            // built from a plain connection string therefore never follows connection string
            // changes.
            if (null == _eventServer || null == _connectionStringProvider)
            {
                return; // nothing to do
            }

            if (!_eventServer.RegisterCallback(QL_EVENT.QL_EVENT_CONNECTION_STRING_CHANGE, OnConnectionStringChange))
            {
                // A failed registration is only logged. The instance keeps using the connection
                // string read at construction.
                _logger.Log(QLLoggerLevel.QL_WARN, $"{nameof(DevartLogDatabase)}::{nameof(SetupConnectionStringNotifications)} failed to register for {QL_EVENT.QL_EVENT_CONNECTION_STRING_CHANGE}", null, "");
            }
        }
        #endregion // SQL Connection Lost/State Transition Handlers

        #region Implementation of ILogDatabase Methods

        /// <summary>
        /// A method used to execute an SQL command without returning results
        /// </summary>
        /// <param name="script">a PG_SCRIPT member used to load SQL command text from the scripts collection</param>
        /// <param name="cmdTimeout">timeout value for the operation</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExecuteScript(PG_SCRIPTS script, int cmdTimeout = 30)
        {
            return ExecuteScript(LoadResource(script), cmdTimeout);
        }

        /// <summary>
        /// A method used to execute an SQL command without returning results
        /// </summary>
        /// <param name="sqlCommand">the text of the SQL command to execute</param>
        /// <param name="cmdTimeout">timeout value for the operation</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExecuteScript(string sqlCommand, int cmdTimeout = 30)
        {
            // An empty command means the script resource could not be loaded. String.Format over
            // an empty template also yields an empty string, so formatted scripts reach this check
            // too.
            if (sqlCommand.Length == 0)
            {
                return LogOperationResult.ErrorDatabaseScriptMissing;
            }

            PgSqlCommand sqlCommand_ = null;
            LogOperationResult lor = CreateSQLCommand(sqlCommand, out sqlCommand_, cmdTimeout);
            if (LogOperationResult.Success != lor)
            {
                return lor;
            }

            using (sqlCommand_)
            {
                try
                {
                    sqlCommand_.ExecuteNonQuery();
                    return LogOperationResult.Success;
                }
                catch (Exception ex)
                {
                    return GetOperationResult(ex);
                }
                finally
                {
                    // In on-demand mode every command owns a fresh connection, which is closed and
                    // disposed here after each call. In persistent mode the shared connection
                    // stays open for the next command.
                    if (_connectOnDemand) { sqlCommand_.Connection.Close(); sqlCommand_.Connection.Dispose(); }
                }
            }
        }

        /// <summary>
        /// A method used to execute an SQL command- using the supplied validator function to validate the results before returning a result.
        /// </summary>
        /// <param name="script">a PG_SCRIPT member used to load SQL command text from the scripts collection</param>
        /// <param name="validator">A PgSqlDataReader delegate used to validate the results from an execution command readcommand execution 
        /// to validate the results before returning a usefuil result.</param>
        /// <param name="cmdTimeout">timeout value for the operation</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExecuteScript(PG_SCRIPTS script, Func<PgSqlDataReader, LogOperationResult> validator, int cmdTimeout = 30)
        {
            return ExecuteScript(LoadResource(script), validator, cmdTimeout);
        }

        /// <summary>
        /// A method used to execute an SQL command- using the supplied validator function to validate the results before returning a result.
        /// </summary>
        /// <param name="sqlCommand">the text of the SQL command to execute</param>
        /// <param name="validator">A PgSqlDataReader delegate used to validate the results from an execution command readcommand execution 
        /// to validate the results before returning a usefuil result.</param>
        /// <param name="cmdTimeout">timeout value for the operation</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExecuteScript(string sqlCommand, Func<PgSqlDataReader, LogOperationResult> validator, int cmdTimeout = 30)
        {
            if (sqlCommand.Length == 0)
            {
                return LogOperationResult.ErrorDatabaseScriptMissing;
            }

            PgSqlCommand sqlCommand_ = null;
            LogOperationResult lor = CreateSQLCommand(sqlCommand, out sqlCommand_, cmdTimeout);
            if (LogOperationResult.Success != lor)
            {
                return lor;
            }

            using (sqlCommand_)
            {
                PgSqlDataReader reader = null;
                try
                {
                    reader = sqlCommand_.ExecuteReader();
                    // An exception thrown by the validator is mapped through GetOperationResult in
                    // the same way as a driver error.
                    return validator(reader);
                }
                catch (Exception ex)
                {
                    return GetOperationResult(ex);
                }
                finally
                {
                    // The reader is closed before the on-demand connection. The validator runs
                    // while the reader is open, so it must read everything it needs before it
                    // returns.
                    if (reader!=null)
                    {
                        reader.Close();
                    }
                    if (_connectOnDemand) { sqlCommand_.Connection.Close(); sqlCommand_.Connection.Dispose(); }
                }
            }
        }

        /// <summary>
        /// A method used to export the database data - using a SQL command to query the data being exported
        /// </summary>
        /// <param name="stream">An instance to an open stream to which to write the exported data.</param>
        /// <param name="exportQuery">A query string designed coming from the callers intend of what data to include in the export.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExportData(Stream stream, string exportQuery)
        {
            if (_connectOnDemand) // connect on demand (default) - same behavior when persistent connection states is b - broken, d - disconnected
            {
                LogOperationResult result = Connect(); // verify the connection is opened
                if (LogOperationResult.Success != result)
                {
                    return result;
                }
            }

            // In persistent mode the dump uses the shared connection as it is. Only on-demand mode
            // connects here and then disconnects in finally.
            using (PgSqlDump dump = new PgSqlDump(_dbConnection))
            {
                try
                {
                    dump.UseMultirowSyntax = false;
                    dump.GenerateHeader = false;
                    dump.Mode = DumpMode.Data;
                    // The output is framed by begin and end marker lines in UTF-8. If the dump
                    // throws, the begin marker has already been written and the end marker is
                    // missing.
                    string beginStr = "-- BEGIN EXPORT --\n";
                    var data = Encoding.UTF8.GetBytes(beginStr);
                    stream.Write(data, 0, data.Length);

                    dump.BackupQuery(exportQuery, stream);
                    string endStr = "\n-- END EXPORT --\n";
                    data = Encoding.UTF8.GetBytes(endStr);
                    stream.Write(data, 0, data.Length);
                    return LogOperationResult.Success;
                }
                catch (Exception ex)
                {
                    return GetOperationResult(ex);
                }
                finally
                {
                    if (_connectOnDemand) { Disconnect(); }
                }
            }
        }

        /// <summary>
        /// A method used to export the database data, includes all tables in a naked dump without CREATE commands
        /// </summary>
        /// <param name="stream">An instance to an open stream to which to write the exported data.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ExportData(Stream stream)
        {
            if (_connectOnDemand) // connect on demand (default) - same behavior when persistent connection states is b - broken, d - disconnected
            {
                LogOperationResult result = Connect(); // verify the connection is opened
                if (LogOperationResult.Success != result)
                {
                    return result;
                }
            }

            using (PgSqlDump dump = new PgSqlDump(_dbConnection))
            {
                try
                {
                    // Without a query, both the log table and the archive table are dumped in
                    // full. Only data is dumped, with no header and no multirow INSERT syntax.
                    dump.Tables = $"{TARGET_TABLE};{ARCHIVE_TABLE}";
                    dump.UseMultirowSyntax = false;
                    dump.GenerateHeader = false;
                    dump.Mode = DumpMode.Data;
                    string beginStr = "-- BEGIN EXPORT --\n";
                    var data = Encoding.UTF8.GetBytes(beginStr);
                    stream.Write(data, 0, data.Length);

                    dump.Backup(stream);
                    string endStr = "\n-- END EXPORT --\n";
                    data = Encoding.UTF8.GetBytes(endStr);
                    stream.Write(data, 0, data.Length);
                    return LogOperationResult.Success;
                }
                catch (Exception ex)
                {
                    return GetOperationResult(ex);
                }
                finally
                {
                    if (_connectOnDemand) { Disconnect(); }
                }
            }
        }

        /// <summary>
        /// A method used to import the database data - using a SQL command reads in the database data
        /// </summary>
        /// <param name="stream">An instance to an open stream to which to read the exported database data.</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult ImportData(Stream stream)
        {
            if (_connectOnDemand) // connect on demand (default) - same behavior when persistent connection states is b - broken, d - disconnected
            {
                LogOperationResult result = Connect(); // verify the connection is opened
                if (LogOperationResult.Success != result)
                {
                    return result;
                }
            }

            using (PgSqlDump dump = new PgSqlDump(_dbConnection))
            {
                try
                {
                    // not required to indicate include/exclude filtering for the import operation 
                    // these are based on team filtering for the export operation, during import this parameter control what is read from the stream, not what tables are considered, all tables are eligable.
                    dump.Restore(stream);
                    return LogOperationResult.Success;
                }
                catch (Exception ex)
                {
                    // Import failures print each message of the exception chain to the console
                    // before they are mapped to a result.
                    Exception inner = ex;
                    while (null != inner)
                    {
                        System.Console.WriteLine(inner.Message);
                        inner = inner.InnerException;
                    }
                    return GetOperationResult(ex);
                }
                finally
                {
                    if (_connectOnDemand) { Disconnect(); }
                }
            }
        }

        /// <summary>
        /// A method used to execute an SQL command asynchronously - that is it will return immediately upon successful execution of the underlying
        /// devart execute non-query asynchronous method without waiting for the results.
        /// </summary>
        /// <param name="sqlCommand">the text of the SQL command to execute</param>
        /// <param name="cmdTimeout">timeout value for the operation</param>
        /// <param name="callback">Optional callback invoked upon results being return from the underlying Devart driver</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult AsyncExecuteScript(string sqlCommand, int cmdTimeout = 30, ILogDatabaseAsyncCallback callback = null)
        {
            if (sqlCommand.Length == 0)
            {
                return LogOperationResult.ErrorDatabaseScriptMissing;
            }

            PgSqlConnection dbConnection_ = null;
            try
            {
                // Asynchronous scripts always open their own connection in either connection mode.
                // They are therefore independent of the shared connection, of the loader and of
                // the _insertInProgress lock.
                dbConnection_ = new PgSqlConnection(GetConnectionString());
                dbConnection_.Open();
            }
            catch (Exception e)
            {
                StringBuilder errorMsg = new StringBuilder("DevartLogDatabase::AsyncExecuteScript failed!\nException:\n");
                while (null != e)
                {
                    errorMsg.AppendFormat("\t{0}\n", e.Message);
                    e = e.InnerException;
                }
                _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
                return new LogOperationResult(LogResultCode.ErrorConnection, errorMsg.ToString());
            }

            PgSqlCommand command = null;
            var result = CreateSQLCommand(dbConnection_, sqlCommand, out command, cmdTimeout);
            if (LogOperationResult.Success != result)
            {
                return result;
            }

            try
            {
                // The result is reported only through the callback, which may run on another
                // thread after this method has returned. The command and its dedicated connection
                // are disposed in the callback's finally block, so nothing after
                // BeginExecuteNonQuery may use them.
                command.BeginExecuteNonQuery((ar) =>
                {
                    try
                    {
                        command.EndExecuteNonQuery(ar);
                        callback?.Invoke(LogOperationResult.Success);
                    }
                    catch (Exception e)
                    {
                        StringBuilder errorMsg = new StringBuilder("DevartLogDatabase::AsyncExecuteScript failed!\nException:\n");
                        while (null != e)
                        {
                            errorMsg.AppendFormat("\t{0}\n", e.Message);
                            e = e.InnerException;
                        }
                        _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
                        callback?.Invoke(new LogOperationResult(LogResultCode.ErrorTransactionFailed, errorMsg.ToString()));
                    }
                    finally
                    {
                        // cleanup the asynchronous connection after executing the non-query asynchronous operation to free resources
                        command.Dispose();
                        dbConnection_.Close();
                        dbConnection_.Dispose();
                    }
                }, null);
                // SuccessPending only means the command was started. Failures raised while
                // starting it are mapped below, and later failures arrive as
                // ErrorTransactionFailed through the callback.
                return LogOperationResult.SuccessPending;
            }
            catch (Exception ex)
            {
                return GetOperationResult(ex);
            }
        }
        #endregion // Implementation of ILogDatabase Methods

        #region Private Interface

        /// <summary>
        /// A method used to create an instance of an PgSqlCommand
        /// </summary>
        /// <param name="sql">The SQL command to injext into the command instance</param>
        /// <param name="sqlCommand">The PgSqlCommand instance uses to execute the input SQL command</param>
        /// <param name="cmdTimeout">The timeout value to set on the command instance</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult CreateSQLCommand(string sql, out PgSqlCommand sqlCommand, int cmdTimeout = 30)
        {
            sqlCommand = null;
            if (_connectOnDemand) // connect on demand (default) - a dedicated connection so the shared loader connection is left untouched
            {
                var connection = new PgSqlConnection(GetConnectionString()) { LocalFailover = true };
                LogOperationResult result = CreateSQLCommand(connection, sql, out sqlCommand, cmdTimeout);
                if (LogOperationResult.Success == result)
                {
                    // _databaseName is refreshed from every successful on-demand command
                    // connection. GetDBSize and GetStats format the name into their scripts before
                    // their own command runs, so they use the name recorded by the most recent
                    // earlier connection.
                    _databaseName = connection.Database;
                }
                else
                {
                    // The new connection is disposed here on failure, because callers clean up
                    // only the connections of commands that were created successfully.
                    connection.Dispose();
                }
                return result;
            }

            return CreateSQLCommand(_dbConnection, sql, out sqlCommand, cmdTimeout);
        }

        /// <summary>
        /// A method used to create an instance of an PgSqlCommand
        /// </summary>
        /// <param name="connection">The database connection used to initialize the PgSqlCommand instance</param>
        /// <param name="sql">The SQL command to injext into the command instance</param>
        /// <param name="sqlCommand">The PgSqlCommand instance uses to execute the input SQL command</param>
        /// <param name="cmdTimeout">The timeout value to set on the command instance</param>
        /// <returns>The LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult CreateSQLCommand(PgSqlConnection connection, string sql, out PgSqlCommand sqlCommand, int cmdTimeout = 30)
        {
            sqlCommand = null;
            try
            {
                sqlCommand = new PgSqlCommand(sql, connection)
                {
                    UnpreparedExecute = true, // results in syntactically better formatted server-side logs
                    CommandTimeout = cmdTimeout
                };
                // The command's connection is opened here. A failure to connect is therefore
                // returned as a command-creation result mapped through GetOperationResult, before
                // any execution is attempted.
                sqlCommand.Connection.Open();
                return LogOperationResult.Success;
            }
            catch (Exception ex)
            {
                return GetOperationResult(ex);
            }
        }

        /// <summary>
        /// A method used to generate a LogResultCode for the a results error message
        /// </summary>
        /// <param name="errorMessage">The message containing the error message</param>
        /// <returns>A LogResultCode result code that is used to generate a log operation result.</returns>
        private static LogResultCode GetErrorCode(string errorMessage)
        {
            // The checks run in this order, so a message containing several codes maps to the
            // first match: database exists, then connection or authorization failure, then missing
            // schema. Anything else is ErrorUnspecified. Codes are matched as substrings anywhere
            // in the text.
            if (errorMessage.Contains(ErrorDatabaseExistsString))
            {
                return LogResultCode.ErrorDatabaseExists;
            }
            else if (errorMessage.Contains(ErrorConnectionFailureString)
                || errorMessage.Contains(ErrorInvalidAuthorizationString))
            {
                return LogResultCode.ErrorConnection;
            }
            else if (errorMessage.Contains(ErrorSchemaMissingString))
            {
                return LogResultCode.ErrorSchemaMissing;
            }
            else
            {
                return LogResultCode.ErrorUnspecified;
            }
        }

        /// <summary>
        /// A method used to generate a log operation result from a given exception from the Devart API
        /// </summary>
        /// <param name="ex">The exception thrown by a Devart database API operation</param>
        /// <returns>A LogOperationResult instance with the correct LogResultCode based on the exception that is provided.</returns>
        private static LogOperationResult GetOperationResult(Exception ex)
        {
            // For a PgSqlException the driver's Error text is classified, and for any other
            // exception its message. The same text becomes the message of the returned result.
            string message = (ex as PgSqlException)?.Error.ToString() ?? ex.Message;
            return new LogOperationResult(GetErrorCode(message), message);
        }

        /// <summary>
        /// A method used to escape a value for use inside a quoted SQL string literal
        /// </summary>
        /// <param name="value">The value to escape</param>
        /// <returns>The value with embedded single quotes doubled</returns>
        private static string EscapeLiteral(string value)
        {
            // Only single quotes are doubled, so "it's" becomes "it''s". The result is meant to
            // sit inside a literal that the script already quotes. A null value stays null, and
            // String.Format renders that as empty.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// A method used to load the SQL command string for a given PgSqlScripts member
        /// </summary>
        /// <param name="script">A PgSqlScripts member used to return the query text to the caller</param>
        /// <returns>A string containing the query text</returns>
        private string LoadResource(PG_SCRIPTS script)
        {
            // Every PG_SCRIPTS member needs an entry in _pgScripts. This lookup is outside any
            // try, so a missing key throws KeyNotFoundException instead of producing the empty
            // missing-script result.
            return LoadResource(_pgScripts[script]);
        }

        /// <summary>
        /// A method used to load the SQL command string for a given resource string
        /// </summary>
        /// <param name="resourceName">A resource string used to load an assembly string through the reflection runtime APIs.</param>
        /// <returns>A string containing the query text</returns>
        private string LoadResource(string resourceName)
        {
            try
            {
                // A missing resource gives a null stream, and the StreamReader constructor throws
                // on it. That failure and any read failure become an empty string, which the
                // ExecuteScript overloads report as ErrorDatabaseScriptMissing.
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// A method used to read database settings - this method is a bit of a singleton and will reconnect the default database connection while the 
        /// QLog server is operating.
        /// </summary>
        /// <param name="settings">A reference to a container used to read the returned setting values</param>
        /// <param name="script">the PgSqlScripts member instance signaling the query to execute</param>
        /// <returns>A LogOperationResult instance containing the command execution results</returns>
        private LogOperationResult GetSettings(Dictionary<string, string> settings, PG_SCRIPTS script)
        {
            Func<PgSqlDataReader, LogOperationResult> validator = (r) =>
            {
                if (r.HasRows)
                {
                    while (r.Read())
                    {
                        // Column 0 is the setting name and column 1 its value, and a repeated name
                        // keeps the last value. An empty result gives ErrorSettingMissing. The
                        // caller's dictionary is not cleared first.
                        settings[r.GetString(0)] = r.GetString(1);
                    }
                    return LogOperationResult.Success;
                }
                return LogOperationResult.ErrorSettingMissing;
            };

            // Settings queries run with the default 30-second timeout.
            return ExecuteScript(script, validator);
        }
        #endregion // Private Interface

        #region LogDatabase Connection Management
        /// <summary>
        /// A method used to build and store the database connection string.
        /// </summary>
        private string GetConnectionString()
        {
            try
            {
                var builder = new PgSqlConnectionStringBuilder(_connectionString);
                // A connection timeout of exactly 15 seconds is raised to 60, whether the 15 was
                // written in the configured string or left at the builder's value. Any other value
                // is kept. For example, "Connection Timeout=15" becomes 60 and "Connection
                // Timeout=20" stays 20.
                builder.ConnectionTimeout = (builder.ConnectionTimeout == 15) ? 60 : builder.ConnectionTimeout;
                // The application name is the process name followed by the label in brackets,
                // overwriting any application name in the configured string. A process named
                // "LogServer" with label "main" shows on the server as "LogServer:[main]".
                builder.ApplicationName = $"{System.Diagnostics.Process.GetCurrentProcess().ProcessName}:[{_label}]";
                builder.Unicode = true;
                return builder.ConnectionString;
            }
            catch (Exception e)
            {
                StringBuilder errorMsg = new StringBuilder("DevartLogDatabase::GetConnectionString failed!\nException:\n");
                while (null != e)
                {
                    errorMsg.AppendFormat("\t{0}\n", e.Message);
                    e = e.InnerException;
                }
                _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
                // An unparsable configured string yields an empty string. The failure is logged
                // here and shows up again when a connection built from it is opened.
                return "";
            }
        }

        /// <summary>
        /// A method used to connect to the database
        /// </summary>
        /// <returns>A LogOperationResult instance containing the operation result value - success or failure.</returns>
        private LogOperationResult Connect()
        {
            try
            {
                // Connect always tears down any existing connection, loader and alerters first.
                // Calling it again replaces the connection rather than reusing it.
                Disconnect(); // attempt a disconnect - safe for null instances.

                _dbConnection = new PgSqlConnection(GetConnectionString())
                {
                    LocalFailover = true,   // required for SSL connections - but not proved effective
                };

                // By default we discard the transactions. However, we could hook this up to notifications to keep things more relialble
                if (!_connectOnDemand)
                {
                    // Lost-connection retries and state logging are hooked up only for the
                    // persistent connection. Disconnect unhooks them under the same condition, so
                    // the subscriptions stay balanced.
                    _dbConnection.ConnectionLost += OnConnectionLost;
                    _dbConnection.StateChange += OnConnectionStateChange;
                }

                _dbConnection.Open();

                // The alerters listen on this shared connection, so they exist only in persistent
                // mode with an event server and when this instance is the event source. They are
                // set up after Open because they need the opened connection.
                if (!_connectOnDemand && null != _eventServer && _eventSource)
                {
                    SetupArchiveExecutedNotification();
                    SetupPurgeExecutedNotification();
                }

                _databaseName = _dbConnection.Database;
                return LogOperationResult.Success;
            }
            catch (Exception e)
            {
                StringBuilder errorMsg = new StringBuilder("DevartLogDatabase::Connect failed!\nException:\n");
                while (null != e)
                {
                    errorMsg.AppendFormat("\t{0}\n", e.Message);
                    e = e.InnerException;
                }
                _logger.Log(QLLoggerLevel.QL_ERROR, errorMsg.ToString(), null, "");
                return new LogOperationResult(LogResultCode.ErrorConnection, errorMsg.ToString());
            }
        }

        /// <summary>
        /// A method used to close the database connection
        /// </summary>
        private void Disconnect()
        {
            _dbLoader = null; // the database loader is tied to the connection, any new connection requires a new loader

            // Alerters are stopped and handlers removed only while the connection is not already
            // closed. Errors from stopping are ignored, so the connection is still closed below.
            if (null != _dbConnection && ConnectionState.Closed != _dbConnection.State)
            {
                if (!_connectOnDemand)
                {
                    _dbConnection.ConnectionLost -= OnConnectionLost;
                    _dbConnection.StateChange -= OnConnectionStateChange;
                }

                try
                {
                    _dbArchiveAlerter?.Stop();
                    _dbPurgeAlerter?.Stop();
                }
                catch { }
            }

            // The alerter references are cleared in every case, so a later Connect always builds
            // new ones.
            _dbArchiveAlerter = null;
            _dbPurgeAlerter = null;

            _dbConnection?.Close();
            _dbConnection = null;
        }
        #endregion // LogDatabase Connection Management
        /// <summary>
        /// Fired in response to the database table notification service being invoked by the Archive stored procedure function.
        ///
        /// NOTE: The args.Value parameter will contain the notification name regardless of the notification method name registered.
        /// </summary>
        private event EventHandler<QLEventArgs> ArchiveOperationExecuted;

        /// <summary>
        /// Helper function used to forward the PgSqlAlerter event for type safety for use with our interface event
        /// </summary>
        /// <param name="src">The event source - which will the the instance of the DevartLogDatabase class.</param>
        /// <param name="args">The PgClarterAlerter driver's raw event arguments that have to morphed to our PostgreSQL event arguments
        /// for interface compatibility.</param>
        private void OnArchiveOperationExecuted(Object src, PgSqlAlerterAlertEventArgs args)
        {
            try
            {
                // A subscriber that throws stops the remaining handlers of this multicast event.
                // The exception is discarded, so it never reaches the alerter.
                if (null != ArchiveOperationExecuted)
                {
                    ArchiveOperationExecuted(this, new QLDBArchivePurgeExecutedArgs(args.Payload));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A method used to initialize and register the interface
        /// </summary>
        private void SetupArchiveExecutedNotification()
        {
            _dbArchiveAlerter = new PgSqlAlerter(_dbConnection, ARCHIVE_NOTIFICATION);
            // The alerter is stopped before the handler is attached and started only after the
            // event is registered with the event server. Alerts are therefore delivered only once
            // forwarding is in place.
            _dbArchiveAlerter.Stop();
            _dbArchiveAlerter.Alert += OnArchiveOperationExecuted;
            // The registration callback adds or removes subscribers, and for Notify it returns the
            // current invocation list. That list is null when nobody is subscribed, and any other
            // operation also returns null.
            _eventServer.RegisterEvent(QL_EVENT.QL_EVENT_DATABASE_ARCHIVE_EXECUTED, (h, o) =>
            {
                Delegate[] handlers = null;
                switch (o)
                {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Subscribe:
                        ArchiveOperationExecuted += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Unsubscribe:
                        ArchiveOperationExecuted -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Notify:
                        handlers = ArchiveOperationExecuted?.GetInvocationList();
                        break;
                };
                return handlers;
            });
            _dbArchiveAlerter.Start();
        }

        /// <summary>
        /// Fired in response to the database table notification service being invoked by the Purge stored procedure function.
        ///
        /// NOTE: The args.Value parameter will contain the notification name regardless of the notification method name registered.
        /// </summary>
        private event EventHandler<QLEventArgs> PurgeOperationExecuted;

        /// <summary>
        /// Helper function used to forward the PgSqlAlerter event for type safety for use with our interface event
        /// </summary>
        /// <param name="src">The event source - which will the the instance of the DevartLogDatabase class.</param>
        /// <param name="args">The PgClarterAlerter driver's raw event arguments that have to morphed to our PostgreSQL event arguments
        /// for interface compatibility.</param>
        private void OnPurgeOperationExecuted(Object src, PgSqlAlerterAlertEventArgs args)
        {
            try
            {
                // As with archive notifications, a throwing subscriber ends delivery to the rest,
                // and its exception is discarded.
                if (null != PurgeOperationExecuted)
                {
                    PurgeOperationExecuted(this, new QLDBArchivePurgeExecutedArgs(args.Payload));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A method used to initialize and register the interface
        /// </summary>
        private void SetupPurgeExecutedNotification()
        {
            _dbPurgeAlerter = new PgSqlAlerter(_dbConnection, PURGE_NOTIFICATION);
            // Same order as the archive alerter: stop, attach the handler and register the event,
            // then start.
            _dbPurgeAlerter.Stop();
            _dbPurgeAlerter.Alert += OnPurgeOperationExecuted;
            _eventServer.RegisterEvent(QL_EVENT.QL_EVENT_DATABASE_PURGE_EXECUTED, (h, o) =>
            {
                Delegate[] handlers = null;
                switch (o)
                {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Subscribe:
                        PurgeOperationExecuted += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Unsubscribe:
                        PurgeOperationExecuted -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.Notify:
                        handlers = PurgeOperationExecuted?.GetInvocationList();
                        break;
                };
                return handlers;
            });
            _dbPurgeAlerter.Start();
        }
    }
}
