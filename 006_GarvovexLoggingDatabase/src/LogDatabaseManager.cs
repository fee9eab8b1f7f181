/*
 * Provisions, checks, migrates and maintains a log database through two ILogDatabase handles. The
 * optional master handle does server-level work: it creates or drops the database, sets up roles
 * and grants ownership. The qlogs handle does schema, settings and data work. Every public method
 * first checks IsActive from ActionableObject, then hands off to a private helper or straight to a
 * handle. Any exception is turned into an ErrorUnspecified result that carries the exception
 * message. Setup provisions the database and roles; Initialize reads the stored schema version and
 * either creates the schema or starts a background migration, which returns SuccessPending and
 * later signals an optional wait handle.
 */
using Newtonsoft.Json;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Garvovex.Logging.Database
{
    /// <summary>
    /// Every result check in this class uses LogOperationResult's overloaded == and !=, which
    /// compare only ResultCode. So a new result built with a message, such as CheckSchemaValid's
    /// version error, still equals the bare static instance with the same code.
    /// </summary>
    internal class LogDatabaseManager : ActionableObject, ILogDatabaseManager
    {
        private readonly Common.Logging.IQLLogger _logger;
        /// <summary>
        /// This handle is optional. When it is null, Setup, ConfigureRoles and DropDatabase return
        /// ErrorStateInvalid, and CheckDatabaseExists falls back to _qlogsDB.
        /// </summary>
        private readonly ILogDatabase _masterDB;
        /// <summary>
        /// Handle for the log database itself: the schema, settings, archive, purge, export, import
        /// and migration calls all go to it.
        /// </summary>
        private readonly ILogDatabase _qlogsDB;

        /// <summary>
        /// master defaults to null, which gives a manager that can initialize, validate and
        /// maintain a database but whose Setup always returns ErrorStateInvalid.
        /// </summary>
        public LogDatabaseManager(Common.Logging.IQLLogger logger, ILogDatabase qlogs, ILogDatabase master = null)
        {
            _qlogsDB = qlogs;
            _masterDB = master;
            _logger = logger;
        }

        /// <summary>
        /// Steps run in a fixed order: optional drop, existence check, create if missing, roles,
        /// then ownership. The first step that does not succeed has its result returned, and the
        /// later steps are skipped.
        /// </summary>
        public LogOperationResult Setup(string dbName, string readerUsername, string readerPassword, string writerUsername, string writerPassword, bool force = false)
        {
            if (!IsActive || _masterDB == null)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                LogOperationResult result = null;
                // With force set, the database is dropped first, and a failed drop stops Setup
                // before the existence check runs.
                if (force)
                {
                    result = DropDatabase(dbName);
                    if (LogOperationResult.Success != result)
                    {
                        return result;
                    }
                }

                result = CheckDatabaseExists(dbName);
                // Only Success (already present) and ErrorDatabaseMissing let Setup continue;
                // anything else, such as a connection error, is returned as it is.
                if (LogOperationResult.Success != result && LogOperationResult.ErrorDatabaseMissing != result)
                {
                    return result;
                }

                // At this point result is either Success or ErrorDatabaseMissing, so the database
                // is created only when it was missing. An existing database is reused and still
                // gets roles and ownership below.
                if (LogOperationResult.Success != result)
                {
                    result = CreateDatabase(dbName);
                    if (LogOperationResult.Success != result)
                    {
                        return result;
                    }
                }

                // This runs even when the database already existed, so running Setup again
                // reapplies the reader and writer passwords.
                result = ConfigureRoles(readerPassword, writerPassword);
                if (LogOperationResult.Success != result)
                {
                    return result;
                }

                result = GrantOwnership(dbName);
                if (LogOperationResult.Success != result)
                {
                    return result;
                }

                return LogOperationResult.Success;
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during setup.", e);
                // The exception message becomes the result's only message, which the Message
                // property returns as a one-element JSON array.
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Returns Success when the schema already matches, SuccessPending when a background
        /// migration was started, CreateSchema's result when the schema was missing, and otherwise
        /// the check's own error. onComplete is passed only to Migrate, so it is set only on paths
        /// where this method returned SuccessPending.
        /// </summary>
        public LogOperationResult Initialize(EventWaitHandle onComplete = null)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                // Check the current schema version to see if we are valid!
                LogOperationResult result = CheckSchemaValid();
                if (LogOperationResult.Success == result)
                {
                    // we're done...
                    return result;
                }

                // now handle the various edge cases we could tolerate!
                if (LogOperationResult.ErrorVersionInvalid == result)
                {
                    // ErrorVersionInvalid comes from CheckSchemaValid for an older or newer
                    // version and from GetCurrentSchemaVersion for an unparsable one. Migrate
                    // reads the version again and returns an error at once in the newer and
                    // unparsable cases, so only an older schema actually migrates.
                    _logger.Log(QLLoggerLevel.Warning, "Database exists; but not at required version, initiating database migration...");
                    return Migrate(onComplete);
                }
                else if (LogOperationResult.ErrorSchemaMissing == result)
                {
                    // Only CreateSchema runs on this path, and no migration steps follow it.
                    _logger.Log(QLLoggerLevel.Warning, "Database exists; but appears to be missing schema, initiating database schema creation...");
                    return CreateSchema();
                }

                // otherwise, we fail
                return result;
            }
            catch (Exception ex)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during initialize.", ex);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, ex.Message);
            }
        }

        /// <summary>
        /// Gives the same result as Initialize's schema check but never creates or migrates
        /// anything.
        /// </summary>
        public LogOperationResult Validate()
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return CheckSchemaValid();
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during validate.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Fills the caller's dictionary through GetQLogsSettings, which also logs a failure before
        /// returning it.
        /// </summary>
        public LogOperationResult GetSettings(Dictionary<string, string> settings)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return GetQLogsSettings(settings);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during retrieval of settings.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// The name and value pass through unchecked. The schema checks read their version from
        /// these same settings under the "version" key.
        /// </summary>
        public LogOperationResult SetSetting(string setting, string value)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return SetQLogsSetting(setting, value);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during configuration of setting.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// The cutoff stays a string and is passed to _qlogsDB without parsing, so its format and
        /// range are checked, if at all, by the handle. A failure code returned here, rather than
        /// thrown, is not logged.
        /// </summary>
        public LogOperationResult Archive(string cutoff_in_hours)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return _qlogsDB.Archive(cutoff_in_hours);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during archive.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Same pass-through as Archive: the cutoff string goes unparsed to _qlogsDB.Purge, and a
        /// returned failure is not logged.
        /// </summary>
        public LogOperationResult Purge(string cutoff_in_hours)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return _qlogsDB.Purge(cutoff_in_hours);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during purge.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Goes straight to _qlogsDB without the logging wrapper that GetSettings uses, so only
        /// exceptions are logged.
        /// </summary>
        public LogOperationResult GetServerSettings(Dictionary<string, string> serverSettings)
         {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return _qlogsDB.GetServerSettings(serverSettings);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during retrieval of server settings.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// The stream is passed on as it is. This class neither positions, flushes nor disposes it,
        /// so the caller owns its lifetime.
        /// </summary>
        public LogOperationResult Export(Stream stream, Dictionary<string, string> parameters)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return _qlogsDB.Export(stream, parameters);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during export.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Stream handling is the same as in Export: the caller supplies the stream and disposes
        /// it.
        /// </summary>
        public LogOperationResult Import(Stream stream)
        {
            if (!IsActive)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            try
            {
                return _qlogsDB.Import(stream);
            }
            catch (Exception e)
            {
                _logger.Log(QLLoggerLevel.Error, "Exception during import.", e);
                return new LogOperationResult(LogResultCode.ErrorUnspecified, e.Message);
            }
        }

        /// <summary>
        /// Preparation runs on the caller's thread, and the step-by-step upgrade runs on a new
        /// thread. A failure in the version read, the newer-than-required check, PreMigrate or
        /// CreateSchema is returned directly and starts no thread. Once the thread starts, later
        /// outcomes appear only in the log and through onComplete.
        /// </summary>
        private LogOperationResult Migrate(EventWaitHandle onComplete = null)
        {
            // get current schema version
            Version currentVersion = null;
            LogOperationResult result = GetCurrentSchemaVersion(out currentVersion);
            if (LogOperationResult.Success != result)
            {
                return result;
            }

            // get the needed schema version...
            Version requiredVersion = _qlogsDB.RequiredSchemaVersion();

            // Example: a stored 2.0 against a required 1.5 gives CompareTo > 0 and stops here, so
            // a downgrade is never attempted.
            if (currentVersion.CompareTo(requiredVersion) > 0)
            {
                return new LogOperationResult(LogResultCode.ErrorVersionInvalid, string.Format(CultureInfo.InvariantCulture,
                    "Schema version {0} is newer than the required version {1}", currentVersion, requiredVersion));
            }

            _logger.Log(QLLoggerLevel.Info, string.Format("Migrating database from version: {0} to version {1}", currentVersion, requiredVersion));

            // PreMigrate receives the starting version and must succeed before CreateSchema runs,
            // and both finish before any migration step begins.
            result = _qlogsDB.PreMigrate(currentVersion);
            if (result != LogOperationResult.Success)
            {
                return result;
            }

            result = CreateSchema();
            if (result != LogOperationResult.Success)
            {
                return result;
            }

            // pretty much a queue; but only on the qlogs db => needs to be in order...
            var thread = new Thread(new ThreadStart(
              delegate
              {
                  try
                  {
                      // continueEvent and stepFailed are shared between this thread and the step
                      // callback, which may run on another thread. The event carries the step's
                      // outcome back before the loop reads stepFailed.
                      var continueEvent = new ManualResetEventSlim(false);
                      var stepFailed = true;
                      // Uses Version's value equality, so the loop ends only when a step lands
                      // exactly on requiredVersion. Example: stored 1.0, required 1.2, and
                      // NextSchemaVersion returning 1.1 then 1.2 give two iterations, 1.0 to 1.1
                      // and then 1.1 to 1.2.
                      while (currentVersion != requiredVersion)
                      {
                          // migrate the current version to the next one...
                          var nextVersion = _qlogsDB.NextSchemaVersion(currentVersion);
                          continueEvent.Reset();
                          // Failure is assumed until the callback reports success.
                          stepFailed = true;
                          // The handle can finish synchronously (Success), accept the step and
                          // report later through the callback (SuccessPending), or fail. result is
                          // the enclosing method's variable, captured by this closure.
                          result = _qlogsDB.Migrate(currentVersion, nextVersion, delegate (LogOperationResult asyncResult)
                          {
                              if (LogOperationResult.Success != asyncResult)
                              {
                                  _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                                      "Failed to migrate database to version {0}. Error: {1}", requiredVersion, asyncResult.Message));
                                  stepFailed = true;
                              }
                              else
                              {
                                  stepFailed = false;
                              }
                              // The event is reset before each step, so Wait() returns only once
                              // this step's callback has written stepFailed.
                              continueEvent.Set();
                          });
                          // A synchronous failure ends the whole migration: currentVersion stays
                          // at the last completed version, and no success is logged.
                          if (LogOperationResult.Success != result && LogOperationResult.SuccessPending != result)
                          {
                              _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                                  "Failed to migrate database to version {0}. Error: {1}", requiredVersion, result.Message));
                              break;
                          }

                          // Only SuccessPending waits for the callback; on plain Success the loop
                          // moves on without reading stepFailed. Wait has no timeout, so if the
                          // callback never fires, this thread keeps waiting and onComplete is not
                          // set.
                          if (LogOperationResult.SuccessPending == result)
                          {
                              continueEvent.Wait();
                              if (stepFailed)
                              {
                                  break;
                              }
                          }

                          // reset for next run
                          currentVersion = nextVersion;
                      }

                      // This is true only if every step completed; after a break, the failure was
                      // already logged inside the loop.
                      if (currentVersion == requiredVersion)
                      {
                          _logger.Log(QLLoggerLevel.Info, string.Format("Successfully migrated database to version {0}", requiredVersion));
                      }
                  }
                  catch (ThreadAbortException tae)
                  {
                      // An abort is logged at Info rather than Error, and the finally block still
                      // signals onComplete.
                      _logger.Log(QLLoggerLevel.Info, string.Format(CultureInfo.InvariantCulture, "Data migration thread received an abort exception: {0}", tae.Message));
                  }
                  catch (Exception exc)
                  {
                      _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                          "Failed to migrate database to version {0}. Error: {1}", requiredVersion, exc.Message));
                  }
                  finally
                  {
                      // Runs on success, failure, abort or any other exception, so a waiter is
                      // released however the thread ends.
                      if (onComplete != null)
                      {
                          onComplete.Set();
                      }
                  }
              }
          ));

            // A thread created with new Thread is a foreground thread by default, so the process
            // does not exit while a migration is still running.
            thread.Start();
            // Returned before any migration step has run; the real outcome is known only from the
            // log or from onComplete.
            return LogOperationResult.SuccessPending;
        }

        /// <summary>
        /// Makes sure the three roles exist, creating any that are missing, then sets the passwords
        /// on qlogs_writer and qlogs_reader. The first failure is logged and returned. When the
        /// loop completes, the result is qlogs_reader's ConfigureRole result, which is then
        /// Success.
        /// </summary>
        private LogOperationResult ConfigureRoles(string readerPassword, string writerPassword)
        {
            if (_masterDB == null)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            LogOperationResult result = null;
            // Roles are processed in this order, so a failure on qlogs_writer leaves qlogs_reader
            // untouched.
            string[] roles = { "qlogs_users", "qlogs_writer", "qlogs_reader" };
            foreach (string role in roles)
            {
                result = _masterDB.RoleExists(role);
                if (LogOperationResult.Success != result)
                {
                    // if the role does not exist, then attempt to create it
                    if (LogOperationResult.ErrorRoleMissing == result)
                    {
                        result = _masterDB.CreateRole(role);
                        if (LogOperationResult.Success != result)
                        {
                            _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                                "Failed to create role {0}. Error: {1}", role, result.Message));
                            return result;
                        }
                    }
                    else
                    {
                        // Any result other than Success or ErrorRoleMissing, for example a
                        // connection error, stops the loop without trying to create the role.
                        _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                            "Failed to test role {0} for existence. Error: {1}", role, result.Message));
                        return result;
                    }
                }


                // now configure each role...
                if (role == "qlogs_users")
                {
                    // qlogs_users gets no password; the loop only makes sure it exists.
                    continue;
                }

                // Any role reaching this line other than qlogs_reader is qlogs_writer, so the
                // writer gets writerPassword.
                result = _masterDB.ConfigureRole(role, ((role == "qlogs_reader") ? readerPassword : writerPassword));
                if (LogOperationResult.Success != result)
                {
                    _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                        "Failed to configure role {0}. Error: {1}", role, result.Message));
                    return result;
                }
            }

            return result;
        }

        private LogOperationResult CreateDatabase(string dbName)
        {
            // Setup calls this only after CheckDatabaseExists reported ErrorDatabaseMissing, and a
            // failure is logged and returned to Setup unchanged.
            LogOperationResult result = _masterDB.CreateDatabase(dbName);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Database {0} already exists. Error: {1}", dbName, result.Message));
            }
            return result;
        }

        private LogOperationResult GrantOwnership(string dbName)
        {
            // This is the last step of Setup, and it runs after the database exists and the roles
            // are configured.
            LogOperationResult result = _masterDB.SetDatabaseOwnership(dbName);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Failed to grant ownership for database {0}. Error: {1}", dbName, result.Message));
            }
            return result;
        }

        private LogOperationResult CheckDatabaseExists(string dbName)
        {
            // With no master handle, the qlogs handle answers the existence question.
            // ErrorDatabaseMissing is an expected outcome for Setup, so only other failures are
            // logged.
            var adb = _masterDB ?? _qlogsDB;
            LogOperationResult result = adb.DatabaseExists(dbName);
            if (result != LogOperationResult.Success && result != LogOperationResult.ErrorDatabaseMissing)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture, "Database {0} does not exist. Error: {1}", dbName, result.Message));
            }
            return result;
        }

        private LogOperationResult DropDatabase(string dbName)
        {
            // Closing connections runs first and must succeed; if it fails, the drop is not
            // attempted.
            if (_masterDB == null)
            {
                return LogOperationResult.ErrorStateInvalid;
            }

            // make sure to close connections to the database just in case...
            LogOperationResult result = _masterDB.CloseConnections(dbName);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Failed to close all connections to database {0}. Error: {1}", dbName, result.Message));
                return result;
            }

            result = _masterDB.DropDatabase(dbName);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture, "Failed to drop database {0}. Error: {1}", dbName, result.Message));
            }
            return result;
        }

        private LogOperationResult CreateSchema()
        {
            // Shared by Initialize's missing-schema path and Migrate's preparation; it logs a
            // failure and returns the handle's result.
            LogOperationResult result = _qlogsDB.CreateSchema();
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Failed to create schema for database. Error: {0}", result.Message));
            }
            return result;
        }

        /// <summary>
        /// Example: a required 1.2 against a stored 1.1 gives CompareTo 1, the older case; a stored
        /// 1.3 gives -1, the newer case. Errors from reading the version, such as a missing
        /// setting, are returned unchanged.
        /// </summary>
        private LogOperationResult CheckSchemaValid()
        {
            Version currentVersion;
            LogOperationResult result = GetCurrentSchemaVersion(out currentVersion);
            if (LogOperationResult.Success != result)
            {
                return result;
            }

            // _qlogsDB is preferred for the required version, the same handle Migrate asks.
            Version requiredVersion = (_qlogsDB ?? _masterDB).RequiredSchemaVersion();
            switch (requiredVersion.CompareTo(currentVersion))
            {
                case 0: // same
                    result = LogOperationResult.Success;
                    break;
                case 1: // older
                    result = new LogOperationResult(LogResultCode.ErrorVersionInvalid, string.Format(CultureInfo.InvariantCulture,
                        "Schema version {0} is older than the required version {1}", currentVersion, requiredVersion));
                    break;
                case -1: // newer
                    result = new LogOperationResult(LogResultCode.ErrorVersionInvalid, string.Format(CultureInfo.InvariantCulture,
                        "Schema version {0} is newer than the required version {1}", currentVersion, requiredVersion));
                    break;
            }

            return result;
        }

        private LogOperationResult GetCurrentSchemaVersion(out Version dbVersion)
        {
            // Preset so the out parameter is assigned on the early-return paths; callers use the
            // value only when Success is returned.
            dbVersion = new Version();
            // A fresh dictionary, so only values from this read are seen.
            Dictionary<string, string> settings = new Dictionary<string, string>();

            // get the "version" setting...
            LogOperationResult result = GetQLogsSettings(settings);
            if (result != LogOperationResult.Success)
            {
                return result;
            }

            // now return the settings; failing if it isn't in the database
            if (!settings.ContainsKey("version"))
            {
                // A missing "version" key becomes ErrorSettingMissing, which Initialize does not
                // handle and returns as a failure.
                string message = string.Format(CultureInfo.InvariantCulture, "Setting '{0}' not found in the database.", "version");
                _logger.Log(QLLoggerLevel.Error, message);
                return new LogOperationResult(LogResultCode.ErrorSettingMissing, message);
            }

            string sv = settings["version"];
            // Version.TryParse needs at least major.minor, as in "1.2" or "1.2.3". A value such as
            // "1" or "abc" gives ErrorVersionInvalid.
            return Version.TryParse(sv, out dbVersion)
                ? LogOperationResult.Success
                : new LogOperationResult(LogResultCode.ErrorVersionInvalid, string.Format(CultureInfo.InvariantCulture,
                    "Schema version {0} found but it is invalid!", sv));
        }

        /// <summary>
        /// Used both by the public GetSettings and by the version read, so a settings failure is
        /// logged here before either caller sees it.
        /// </summary>
        private LogOperationResult GetQLogsSettings(Dictionary<string, string> settings)
        {
            LogOperationResult result = _qlogsDB.GetSettings(settings);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Failed to retrieve settings from database. Error: {0}", result.Message));
            }
            return result;
        }

        private LogOperationResult SetQLogsSetting(string setting, string value)
        {
            // A failed write is logged, and the handle's result is returned unchanged.
            LogOperationResult result = _qlogsDB.SetSetting(setting, value);
            if (result != LogOperationResult.Success)
            {
                _logger.Log(QLLoggerLevel.Error, string.Format(CultureInfo.InvariantCulture,
                    "Failed to set setting in database. Error: {0}", result.Message));
            }
            return result;
        }
    }
}
