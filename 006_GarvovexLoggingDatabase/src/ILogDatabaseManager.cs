using System.Collections.Generic;
using System.IO;
using System.Threading;
using Garvovex.Logging.Common.Logging;

namespace Garvovex.Logging.Database {
  
  public interface ILogDatabaseManager {
    /// <summary>
    /// Takes separate writer and reader credentials; force defaults to false.
    /// </summary>
    LogOperationResult Setup(string dbName, string writerUsername, string writerPassword, string readerUsername, string readerPassword, bool force = false);
    LogOperationResult Initialize(EventWaitHandle onComplete = null);
    LogOperationResult Validate();
    LogOperationResult GetSettings(Dictionary<string, string> settings);
    LogOperationResult SetSetting(string setting, string value);
    LogOperationResult Archive(string cutoff_in_hours);
    LogOperationResult Purge(string cutoff_in_hours);
    LogOperationResult GetServerSettings(Dictionary<string, string> serverSettings);
    LogOperationResult Export(Stream stream, Dictionary<string, string> parameters);
    LogOperationResult Import(Stream stream);
  }
}
