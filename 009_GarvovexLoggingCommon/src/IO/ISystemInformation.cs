/*
 * Read-only facts about the current process and host, handed out by
 * IConfigurationSettingsProvider.SystemInformation; ProcessId and ThreadId are its only numeric
 * values.
 */
namespace Garvovex.Logging.Common.IO
{
    public interface ISystemInformation
    {
        #region helper properties

        string SystemRootFolder { get; }

        string LogFolder { get; }

        string ProcessName { get; }

        string HostName { get; }

        int ProcessId { get; }

        int ThreadId { get; }

        bool RunningAsService { get; }

        #endregion
    }
}
