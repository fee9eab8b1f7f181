/*
 * Adapts a log entry to a Devart PgSqlLoader: each property assignment is forwarded at once to the
 * loader as a value for the column named by the matching constant. The entry keeps no values of
 * its own, so it only fills whatever row the shared loader is currently assembling.
 */
using Garvovex.Logging.Common.Logging;

namespace Garvovex.Logging.Database.PG {
  using Devart.Data.PostgreSql;

  internal class DevartLogEntry : IQLDBLogEntry {
    /// <summary>
    /// These strings are passed as column names to SetValue, so they must match the target table's
    /// columns exactly.
    /// </summary>
    private const string TIMESTAMP_FIELD = "entry_timestamp";
    private const string LEVEL_FIELD = "entry_level";
    private const string THREAD_FIELD = "thread";
    private const string LOGGER_FIELD = "logger";
    private const string PROCESS_HOST_FIELD = "process_host";
    private const string PROCESS_NAME_FIELD = "process_name";
    private const string PROCESS_ID_FIELD = "process_id";
    private const string PAYLOAD_FIELD = "payload";

    /// <summary>
    /// Supplied by the caller and never disposed here; several entries may share one loader.
    /// </summary>
    private readonly PgSqlLoader _loader;

    public DevartLogEntry(PgSqlLoader loader) {
      this._loader = loader;
    }

    /// <summary>
    /// Properties are set-only, so nothing written can be read back through this object.
    /// </summary>
    public string Level {
      set {
        this._loader.SetValue(LEVEL_FIELD, value);
      }
    }

    public string LoggerName {
      set {
        this._loader.SetValue(LOGGER_FIELD, value);
      }
    }

    public string Payload {
      set {
        this._loader.SetValue(PAYLOAD_FIELD, value);
      }
    }

    public string ProcessHost {
      set {
        this._loader.SetValue(PROCESS_HOST_FIELD, value);
      }
    }

    /// <summary>
    /// The process id is sent as text, not as a number.
    /// </summary>
    public string ProcessId {
      set {
        this._loader.SetValue(PROCESS_ID_FIELD, value);
      }
    }

    public string ProcessName {
      set {
        this._loader.SetValue(PROCESS_NAME_FIELD, value);
      }
    }

    public string ThreadName {
      set {
        this._loader.SetValue(THREAD_FIELD, value);
      }
    }

    /// <summary>
    /// Unlike the other fields, the timestamp reaches the loader as a DateTime rather than a
    /// string.
    /// </summary>
    public System.DateTime TimeStamp {
      set {
        this._loader.SetValue(TIMESTAMP_FIELD, value);
      }
    }
  }
}
