using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.IO;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Garvovex.Logging.Common.Configuration;
using System.Net.Sockets;
using System.Net;
using System.IO.Compression;
using System.Globalization;

namespace Garvovex.Logging.Database
{
    using Properties;

    /// <summary>
    /// Implements IDatabaseHelper interface to handle database operations.
    /// </summary>
    internal class DatabaseHelper : ActionableObject, IDatabaseHelper
    {
        #region Private Data Members

        /// <summary>
        /// Every public operation first checks IsActive and fails without touching this manager
        /// when the helper is not active.
        /// </summary>
        private readonly ILogDatabaseManager _dbManager = null;
        /// <summary>
        /// Reference to IQLLogger instance.
        /// Used to write log messages to the underneath logging subsystem.
        /// </summary>
        private readonly IQLLogger _logger = null;

        #endregion

        #region Ctors & Dtors

        /// <summary>
        /// Constructor
        /// Create an instance of DatabaseHelper.
        /// </summary>
        /// <param name="dbManager">Qlogs DB Manager instance.</param>
        /// <param name="logger">Logging Instance</param>
        public DatabaseHelper(ILogDatabaseManager dbManager, IQLLogger logger)
        {
            // Neither argument is checked here. Both must be non-null, since every operation uses
            // them directly.
            _dbManager = dbManager;
            _logger = logger;
        }

        #endregion

        #region IDatabaseHelper interface implementation

        /// <summary>
        /// Initalize the database for this route.
        /// </summary>
        /// <param name="onComplete">Event to signpost when the initialization is completed</param>
        /// <returns>IDH_PASS in case initialization is successful, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult Initialize(EventWaitHandle onComplete = null)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                // Rejected before any database access and logged as an invalid state.
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var result = _dbManager.Initialize(onComplete);
            // SuccessPending counts as success. Callers inside this class compare only against
            // IDH_FAIL, so a pending initialization lets them carry on.
            if (LogOperationResult.Success != result && LogOperationResult.SuccessPending != result)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToInitializeDatabase, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            _logger.Log(QLLoggerLevel.Info, Resources.SuccessfullyInitializedDatabase);

            // SuccessPending maps to IDH_PENDING. Every other accepted result maps to IDH_PASS.
            return result == LogOperationResult.SuccessPending ? IDatabaseHelperResult.IDH_PENDING : IDatabaseHelperResult.IDH_PASS;
        }
        /// <summary>
        /// Setup the database locally or remotely.
        /// </summary>
        /// <param name="options">Specifies the options pertinent to setting up the database.</param>
        /// <returns>IDH_PASS in case setup is successful, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult Setup(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // Options of any other type fail without a log message.
            var setupOptions = options as SetupOptions;
            if (setupOptions != null)
            {
                // Any non-empty Force string requests a forced setup, including "false".
                var result = _dbManager.Setup(setupOptions.DBName, setupOptions.ReaderUser, setupOptions.ReaderPswd, 
                                              setupOptions.WriterUser, setupOptions.WriterPswd, !string.IsNullOrEmpty(setupOptions.Force));

                // Unlike Initialize, only Success is accepted here; SuccessPending counts as a
                // failure.
                if (LogOperationResult.Success != result)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToCreateDatabase, result.Message));
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                return IDatabaseHelperResult.IDH_PASS;
            }

            return IDatabaseHelperResult.IDH_FAIL;
        }
        /// <summary>
        /// Update the database settings - including archive settings.
        /// </summary>
        /// <param name="options">Specifies the options pertinent to updating the database.</param>
        /// <returns>IDH_PASS in case the update is successful, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult Update(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var updateOptions = options as UpdateOptions;
            if (updateOptions == null)
                return IDatabaseHelperResult.IDH_FAIL;

            // If none of the archive timings are specified, just succeed
            if (string.IsNullOrEmpty(updateOptions.ArchiveAge) && string.IsNullOrEmpty(updateOptions.PurgeAge))
                return IDatabaseHelperResult.IDH_PASS;

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            LogOperationResult result = null;

            // Fetch the current settings for the database
            uint currentArchiveAgeInHours = 0;
            uint currentPurgeAgeInHours = 0;

            var currentSettings = new Dictionary<string, string>();
            result = _dbManager.GetSettings(currentSettings);

            if (result.ResultCode != LogResultCode.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToGetDatabaseSettings, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // A missing or unparsable stored value is treated as 0, which is also the value that
            // means the feature is off.
            if (!UInt32.TryParse(currentSettings["archive_age_in_hours"], out currentArchiveAgeInHours))
                currentArchiveAgeInHours = 0;

            if (!UInt32.TryParse(currentSettings["purge_age_in_hours"], out currentPurgeAgeInHours))
                currentPurgeAgeInHours = 0;

            // Parse the new archive/purge ages
            uint newArchiveAgeInHours = currentArchiveAgeInHours;
            uint newPurgeAgeInHours = currentPurgeAgeInHours;

            if (!string.IsNullOrEmpty(updateOptions.ArchiveAge))
            {
                if (!UInt32.TryParse(updateOptions.ArchiveAge, out newArchiveAgeInHours))
                {
                    _logger.Log(QLLoggerLevel.Error, Resources.InvalidArchiveAgeValue);
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                // Only the exact, case-sensitive string "true" marks the value as hours. Anything
                // else, including null, means days, and the value is multiplied by 24. For
                // example, ArchiveAge "7" without Hours becomes 168 hours.
                if (String.Compare(updateOptions.Hours, "true", false, CultureInfo.InvariantCulture) != 0)
                    newArchiveAgeInHours *= 24;

                // A new value equal to the stored one is only logged. The write below is skipped
                // because the values compare equal.
                if (currentArchiveAgeInHours == newArchiveAgeInHours)
                {
                    _logger.Log(QLLoggerLevel.Info, string.Format(Resources.IgnoreArchiveSettingUpdate, currentArchiveAgeInHours));
                }
            }

            if (!string.IsNullOrEmpty(updateOptions.PurgeAge))
            {
                if (!UInt32.TryParse(updateOptions.PurgeAge, out newPurgeAgeInHours))
                {
                    _logger.Log(QLLoggerLevel.Error, Resources.InvalidPurgeAgeValue);
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                if (String.Compare(updateOptions.Hours, "true", false, CultureInfo.InvariantCulture) != 0)
                    newPurgeAgeInHours *= 24;

                if (currentPurgeAgeInHours == newPurgeAgeInHours)
                {
                    _logger.Log(QLLoggerLevel.Info, string.Format(Resources.IgnorePurgeSettingUpdate, currentPurgeAgeInHours));
                }
            }

            // Purging age should be last ion retiremnt pipe line hence, it should be > archive age
            if (currentPurgeAgeInHours != newPurgeAgeInHours && 
                newPurgeAgeInHours != 0 && 
                newPurgeAgeInHours <= newArchiveAgeInHours)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidPurgeAndArchiveValues);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // Now, change the settings
            if (currentArchiveAgeInHours != newArchiveAgeInHours)
            {
                result = _dbManager.SetSetting("archive_age_in_hours", Convert.ToString(newArchiveAgeInHours));
                if (result.ResultCode != LogResultCode.Success)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToUpdateArchiveSetting, result.Message));
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                // Zero means archiving is switched off, which is why a different message is
                // logged.
                _logger.Log(QLLoggerLevel.Info, newArchiveAgeInHours == 0 ? Resources.SwitchingOffArchiving : string.Format(Resources.SuccessfullyUpdatedArchiveSetting, newArchiveAgeInHours));
            }

            if (currentPurgeAgeInHours != newPurgeAgeInHours)
            {
                result = _dbManager.SetSetting("purge_age_in_hours", Convert.ToString(newPurgeAgeInHours));
                if (result.ResultCode != LogResultCode.Success)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToUpdatePurgeSetting, result.Message));
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                if (newPurgeAgeInHours == 0)
                    _logger.Log(QLLoggerLevel.Info, Resources.SwitchingOffPurging);
                else
                    _logger.Log(QLLoggerLevel.Info, string.Format(Resources.SuccessfullyUpdatedPurgeSetting, newPurgeAgeInHours));
            }

            return IDatabaseHelperResult.IDH_PASS;
        }
        /// <summary>
        /// Validate the connection strings and validate the database by checking
        /// if the schema version is compatible with the API verison.
        /// </summary>
        /// <param name="connectionProvider">The connectin string provider instance.</param>
        /// <param name="msg">[out] Message returning validation failure/success.</param>
        /// <returns></returns>
        public IDatabaseHelperResult Validate(IConnectionStringsProvider connectionProvider, out string msg)
        {
            // msg is assigned first so the out parameter is set on every path. When IsActive
            // fails, msg stays empty and only the log holds the reason.
            msg = "";

            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // ConnectionStrings are valid
            if (!ValidateConnectionStrings(connectionProvider, out msg))
            {
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // Initialize the DB Manager
            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
            {
                // An initialization failure replaces whatever ValidateConnectionStrings left in
                // msg.
                msg = Resources.FailedToValidateDatabase;
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // Try to validate the database
            if (!ValidateDatabase(_dbManager, out msg))
            {
                return IDatabaseHelperResult.IDH_FAIL;
            }

            // Try to get the settings
            if (!GetDatabaseSettings(_dbManager, out msg))
            {
                return IDatabaseHelperResult.IDH_FAIL;
            }

            return IDatabaseHelperResult.IDH_PASS;
        }

        /// <summary>
        /// Manually trigger the archival.
        /// </summary>
        /// <param name="options">Specifies the archival options.</param>
        /// <returns>IDH_PASS in case the archiving is successful, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult Archive(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var archivalOptions = options as ArchivePurgeOptions;
            if (archivalOptions == null)
                return IDatabaseHelperResult.IDH_FAIL;

            // An empty Cutoff passes "0" to the manager. Otherwise days are converted to hours as
            // in Update. For example, "2" becomes "48".
            uint cutoff = 0;
            if (!string.IsNullOrEmpty(archivalOptions.Cutoff))
            {
                if (!UInt32.TryParse(archivalOptions.Cutoff, out cutoff))
                {
                    // An unparsable cutoff fails without a log message.
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                if (String.Compare(archivalOptions.Hours, "true", false, CultureInfo.InvariantCulture) != 0)
                    cutoff *= 24;
            }

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            var result = _dbManager.Archive(Convert.ToString(cutoff));
            if (LogOperationResult.Success != result)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToArchive, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            _logger.Log(QLLoggerLevel.Info, Resources.SuccessfullyArchived);

            return IDatabaseHelperResult.IDH_PASS;
        }

        /// <summary>
        /// Manually trigger purging of the archived entries.
        /// </summary>
        /// <param name="options">Specifies the purging options.</param>
        /// <returns>IDH_PASS in case the purging is successful, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult Purge(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var archivalOptions = options as ArchivePurgeOptions;
            if (archivalOptions == null)
                return IDatabaseHelperResult.IDH_FAIL;

            // Same cutoff rules as Archive: empty means "0", and days are multiplied by 24 unless
            // Hours is exactly "true".
            uint cutoff = 0;
            if (!string.IsNullOrEmpty(archivalOptions.Cutoff))
            {
                if (!UInt32.TryParse(archivalOptions.Cutoff, out cutoff))
                {
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                if (String.Compare(archivalOptions.Hours, "true", false, CultureInfo.InvariantCulture) != 0)
                    cutoff *= 24;
            }

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            var result = _dbManager.Purge(Convert.ToString(cutoff));
            if (LogOperationResult.Success != result)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToPurge, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            _logger.Log(QLLoggerLevel.Info, Resources.SuccessfullyPurged);

            return IDatabaseHelperResult.IDH_PASS;
        }

        /// <summary>
        /// Get PSQL server version (as a string).
        /// </summary>
        /// <param name="version">Version of PSQL database server.</param>
        /// <returns>IDH_PASS case the version is fetched, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult GetDbServerVersion(out string version)
        {
            version = "";

            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            // Fetch the current settings for the database
            var currentSettings = new Dictionary<string, string>();
            var result = _dbManager.GetServerSettings(currentSettings);

            // A successful call still fails if server_version is missing or empty. In that case
            // result.Message is logged as-is.
            if (LogOperationResult.Success != result || !currentSettings.ContainsKey("server_version") || string.IsNullOrEmpty(currentSettings["server_version"]))
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToGetDbServerVersion, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            version = string.Format(Resources.LoggingDatabaseServerVersion, currentSettings["server_version"]);

            return IDatabaseHelperResult.IDH_PASS;
        }

        /// <summary>
        /// Get database schema version against which the API was built - hence we need to
        /// validate the connecting database has the right schema version.
        /// </summary>
        /// <param name="version">Version of db schema.</param>
        /// <returns>IDH_PASS case the version is fetched, IDH_FAIL otherwise.</returns>
        public IDatabaseHelperResult GetDbSchemaVersion(out string version)
        {
            version = "";

            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            // Fetch the current settings for the database
            var currentSettings = new Dictionary<string, string>();
            var result = _dbManager.GetSettings(currentSettings);

            // Same rule as the server version, but it reads the "version" key from the database
            // settings.
            if (LogOperationResult.Success != result || !currentSettings.ContainsKey("version") || string.IsNullOrEmpty(currentSettings["version"]))
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToGetDbSchemaVersion, result.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }

            version = string.Format(Resources.LoggingDatabaseSchemaVersion, currentSettings["version"]);

            return IDatabaseHelperResult.IDH_PASS;
        }

        /// <summary>
        /// Implementation of Export API.
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public IDatabaseHelperResult Export(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var exportOptions = options as ExportOptions;
            if (exportOptions == null)
                return IDatabaseHelperResult.IDH_FAIL;

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            // Check if the output file name is actually a 'server:port'
            try
            {
                Stream stream = null;
                IPHostEntry host = null;
                Socket socket = null;
                // A path with no ':' yields one element, which is used as the host candidate.
                string[] hostAndPort = exportOptions.OutputFile.Split(':');

                try
                {
                    // The part before the first ':' is tried as a host name. Any lookup error
                    // leaves host null, and the whole OutputFile is then treated as a local file
                    // path. Any name that DNS resolves is sent to the network instead of a file.
                    host = Dns.GetHostEntry(hostAndPort[0]);
                }
                catch (Exception) { }

                LogOperationResult result;

                // Create a stream based on the location of the output file
                if (null != host)
                {
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Linger is off, so Close returns at once and the system sends any pending
                    // data in the background.
                    socket.LingerState = new LingerOption(false, 0);
                    socket.Blocking = true;

                    var port = LoggingConstants.DEFAULT_IMPORT_PORT; // Default DMS port
                    // If there is no ':' or nothing after it, the default port is used. A
                    // non-numeric port fails the export. Parts after a second ':' are ignored.
                    if (2 == hostAndPort.Length && !string.IsNullOrEmpty(hostAndPort[1]) && !int.TryParse(hostAndPort[1], out port))
                        return IDatabaseHelperResult.IDH_FAIL;

                    socket.Connect(host.HostName, port);
                    stream = new NetworkStream(socket);

                    // Now wrap it with GZip compressor
                    if (string.IsNullOrEmpty(exportOptions.NoCompression))
                    {
                        // leaveOpen is false, so disposing the GZip wrapper also disposes the
                        // inner network or file stream. The single using below therefore closes
                        // the whole chain.
                        stream = new GZipStream(stream, CompressionLevel.Optimal, false);
                    }
                }
                else
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    stream = File.Open(exportOptions.OutputFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                    // Now wrap it with GZip compressor
                    if (string.IsNullOrEmpty(exportOptions.NoCompression))
                    {
                        stream = new GZipStream(stream, CompressionLevel.Optimal, false);
                    }
                }

                using (stream)
                {
                    // Empty or null filter values are passed to the manager unchanged.
                    var filterKeyValuePairs = new Dictionary<string, string>()
                        {
                            { "host", exportOptions.HostName },
                            { "from", exportOptions.FromTimestamp },
                            { "to", exportOptions.ToTimestamp },
                            { "level", exportOptions.Level },
                            { "process", exportOptions.ProcessName }
                        };

                    result = _dbManager.Export(stream, filterKeyValuePairs);

                    // After export, for some reason the socket needs some time before closing
                    // hence, this dirty hack!
                    Thread.Sleep(1000);

                    // The GZip footer is written when the stream is disposed at the end of the
                    // using block, not by this Flush.
                    stream.Flush();
                }

                // The socket is closed only after the stream chain has been disposed, so
                // compressed data is written out first.
                if (null != socket)
                    socket.Close();

                // The result is checked after the stream is closed, so the output is closed on
                // both the success and the failure path.
                if (LogOperationResult.Success != result)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToExport, result.Message));
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                _logger.Log(QLLoggerLevel.Info, Resources.SuccessfullyExported);

                return IDatabaseHelperResult.IDH_PASS;
            }
            catch (Exception ex)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToExport, ex.Message));
                return IDatabaseHelperResult.IDH_FAIL;
            }
        }

        /// <summary>
        /// Implementation of Import API
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public IDatabaseHelperResult Import(OptionsBase options)
        {
            // If the helper object is not in valid state, we fail
            if (!IsActive)
            {
                _logger.Log(QLLoggerLevel.Error, Resources.InvalidState);
                return IDatabaseHelperResult.IDH_FAIL;
            }

            var importOptions = options as ImportOptions;
            if (importOptions == null)
                return IDatabaseHelperResult.IDH_FAIL;

            if (IDatabaseHelperResult.IDH_FAIL == Initialize())
                return IDatabaseHelperResult.IDH_FAIL;

            try
            {
                // Without an input file, wait for the export end point to connect
                var isWaitRequested = string.IsNullOrEmpty(importOptions.InputFile);

                Stream stream = null;
                var temporaryFile = "";

                if (isWaitRequested)
                {
                    // Wait on a port for the export end point to come
                    var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket.LingerState = new LingerOption(false, 0);
                    socket.Blocking = true;
                    // ExclusiveAddressUse keeps other sockets from binding the same port while
                    // this import is listening.
                    socket.ExclusiveAddressUse = true;
                    // An empty Port uses the default import port. A non-numeric Port makes
                    // Convert.ToInt32 throw, which is reported by the catch below.
                    socket.Bind(new IPEndPoint(IPAddress.Any, (string.IsNullOrEmpty(importOptions.Port)) ? LoggingConstants.DEFAULT_IMPORT_PORT : Convert.ToInt32(importOptions.Port)));

                    socket.Listen(1); // Must be 1 for logs/metrics import

                    System.Console.WriteLine("Listening for export end point on {0}", socket.LocalEndPoint.Serialize());

                    // Wait for incoming export connections
                    var connection = socket.Accept();

                    System.Console.WriteLine("Connection to export end point {0} established!", connection.RemoteEndPoint.Serialize());

                    // At this stage, for Windows to work, we need to dump the whole trace
                    // to a file first

                    temporaryFile = string.IsNullOrEmpty(importOptions.OutputFile) ? Path.GetTempFileName() : importOptions.OutputFile;
                    using (var networkStream = new NetworkStream(connection))
                    {
                        using (var fileStream = File.Open(temporaryFile, FileMode.Create, System.IO.FileAccess.Write))
                        {
                            // Read until the exporter closes the connection.
                            networkStream.CopyTo(fileStream);

                            fileStream.Flush();
                        }
                    }

                    socket.Close();
                    connection.Close();

                    System.Console.WriteLine("**** Export stream saved to {0}", temporaryFile);

                    // Now continue as if we are importing from a file
                    stream = File.Open(temporaryFile, FileMode.Open, System.IO.FileAccess.Read);

                    // Now wrap it with GZip compressor
                    if (string.IsNullOrEmpty(importOptions.NoCompression))
                    {
                        stream = new GZipStream(stream, CompressionMode.Decompress);
                    }
                }
                else
                {
                    // Create a stream based on the location of the input file
                    stream = File.Open(importOptions.InputFile, FileMode.Open, System.IO.FileAccess.Read);

                    // Now wrap it with GZip compressor
                    if (string.IsNullOrEmpty(importOptions.NoCompression))
                    {
                        stream = new GZipStream(stream, CompressionMode.Decompress);
                    }
                }

                LogOperationResult result;
                using (stream)
                {
                    result = _dbManager.Import(stream);
                }

                // Only a generated temp file is deleted. The check on OutputFile keeps a file the
                // user named.
                if (!string.IsNullOrEmpty(temporaryFile) && string.IsNullOrEmpty(importOptions.OutputFile))
                    File.Delete(temporaryFile);

                if (LogOperationResult.Success != result)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToImport, result.Message));
                    return IDatabaseHelperResult.IDH_FAIL;
                }

                _logger.Log(QLLoggerLevel.Info, Resources.SuccessfullyImported);

                return IDatabaseHelperResult.IDH_PASS;
            }
            catch (Exception ex)
            {
                // The whole inner-exception chain is logged, one message per line, outermost
                // first.
                StringBuilder sb = new StringBuilder();
                while (ex != null)
                {
                    sb.AppendFormat("{0}\n", ex.Message);
                    ex = ex.InnerException;
                }

                _logger.Log(QLLoggerLevel.Error, string.Format(Resources.FailedToImport, sb));
                return IDatabaseHelperResult.IDH_FAIL;
            }
        }
        #endregion

        #region Private Implementation
        private bool ValidateConnectionStrings(IConnectionStringsProvider connectionProvider, out string msg)
        {
            msg = "";

            // Check writer connection string is available
            if (string.IsNullOrEmpty(connectionProvider.GetConnectionString("qlogs_writer", string.Empty)))
            {
                msg = Resources.FailedToFetchValidConnectionStringWriter;
                return false;
            }

            if (string.IsNullOrEmpty(connectionProvider.GetConnectionString("qlogs_reader", string.Empty)))
            {
                msg = Resources.FailedToFetchValidConnectionStringReader;
                return false;
            }

            return true;
        }

        private bool ValidateDatabase(ILogDatabaseManager dbManager, out string msg)
        {
            msg = "";

            var result = dbManager.Validate();
            if (LogOperationResult.Success != result)
            {
                msg = Resources.FailedToValidateDatabase;
                return false;
            }

            return true;
        }

        private bool GetDatabaseSettings(ILogDatabaseManager dbManager, out string msg)
        {
            msg = "";

            var currentSettings = new Dictionary<string, string>();
            var result = dbManager.GetSettings(currentSettings);

            if (result.ResultCode != LogResultCode.Success)
            {
                msg = Resources.FailedToGetDatabaseSettings;
                return false;
            }

            var sb = new StringBuilder();
            foreach (var pair in currentSettings)
            {
                // Each setting becomes one tab-indented "key: value" line, and the joined lines
                // are returned as msg on success.
                sb.AppendFormat("\t{0}: {1}\n", pair.Key, pair.Value);
            }

            msg = sb.ToString();

            return true;
        }
        #endregion
    }
}
