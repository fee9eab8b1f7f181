/*
 * Lists result and error codes for log database operations as bit flags, so several outcomes can
 * be reported in one value.
 */
using System;

namespace Garvovex.Logging.Database {

  /// <summary>
  /// Each member is a distinct power of two, so codes combine with | and are tested with HasFlag;
  /// there is no zero member, so default(LogResultCode) matches no named code.
  /// </summary>
  [Flags]
  public enum LogResultCode {
    Success = 1,
    SuccessPending = 2,
    ErrorDatabaseExists = 4,
    ErrorDatabaseMissing = 8,
    ErrorSettingMissing = 16,
    ErrorSchemaMissing = 32,
    ErrorSchemaInvalid = 64,
    ErrorRoleMissing = 128,
    ErrorDatabaseScriptMissing = 256,
    ErrorVersionMissing = 512,
    ErrorVersionInvalid = 1024,
    ErrorTransactionFailed = 2048,
    ErrorConnection = 4096,
    ErrorUnspecified = 8192,
    ErrorDatabaseNotSupported = 16384,
    ErrorArchiveAgeInDaysMissing = 32768,
    ErrorPurgeAgeInDaysMissing = 65536,
    ErrorEmptyResultSet = 131072,
    ErrorStateInvalid = 262144,
  }

}
