/*
 * Defines the low-level contract for one log database: existence and role management, settings,
 * retention, size control, bulk insertion of entries and schema migration, plus streamed export
 * and import. Queries that yield collections take a caller-owned dictionary and report their
 * outcome separately as a LogOperationResult.
 */
using System.Collections.Generic;
using System.IO;
using Garvovex.Logging.Common.Logging;

namespace Garvovex.Logging.Database {

  /// <summary>
  /// Lets Migrate report a LogOperationResult back to the caller through a delegate.
  /// </summary>
  public delegate void ILogDatabaseAsyncCallback(LogOperationResult result);

  public interface ILogDatabase {
    LogOperationResult DatabaseExists(string dbName);
    LogOperationResult CreateDatabase(string dbName);
    LogOperationResult CreateSchema();
    LogOperationResult DropDatabase(string dbName);
    LogOperationResult RoleExists(string role);
    LogOperationResult CreateRole(string role);
    LogOperationResult ConfigureRole(string role, string pwd);
    LogOperationResult SetDatabaseOwnership(string dbName);
    LogOperationResult CloseConnections(string dbName);
    /// <summary>
    /// The caller supplies the dictionary, so it chooses its lifetime and can reuse it across
    /// calls.
    /// </summary>
    LogOperationResult GetSettings(Dictionary<string, string> settings);
    LogOperationResult GetServerSettings(Dictionary<string, string> serverSettings);
    LogOperationResult SetSetting(string setting, string value);
    /// <summary>
    /// The retention cutoff is given in hours and passed as a string.
    /// </summary>
    LogOperationResult Archive(string cutoff_in_hours);
    LogOperationResult Purge(string cutoff_in_hours);
    /// <summary>
    /// Size comes back through the ref argument, keeping the return value for the result.
    /// </summary>
    LogOperationResult GetDBSize(ref long size);
    /// <summary>
    /// Trim defaults to one percent when no percentage is given.
    /// </summary>
    LogOperationResult Trim(Dictionary<string, long> trimResults, uint trimPercentage = 1);
    LogOperationResult Vacuum();
    /// <summary>
    /// The entry object comes from the implementation so its fields match that database's insert
    /// mechanism.
    /// </summary>
    IQLDBLogEntry LogEntryFactory();
    LogOperationResult InsertLogEntries(IQLDBLogEntry[] entries);
    System.Version RequiredSchemaVersion();
    /// <summary>
    /// Maps a schema version to the following one, so migration can step between versions.
    /// </summary>
    System.Version NextSchemaVersion(System.Version version);
    LogOperationResult PreMigrate(System.Version fromVersion);
    LogOperationResult Migrate(System.Version fromVersion, System.Version toVersion, ILogDatabaseAsyncCallback callback = null);
    LogOperationResult GetStats(Dictionary<string, string> stats);
    LogOperationResult Export(Stream stream, Dictionary<string, string> exportParameters);
    LogOperationResult Import(Stream stream);
  }
}
