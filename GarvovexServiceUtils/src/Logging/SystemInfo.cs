namespace Garvovex.ServiceUtils.Logging
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Machine and process facts, logged once at startup.
    /// </summary>
    public class SystemInfo
    {
        public override string ToString()
        {
            var entry = Assembly.GetEntryAssembly()?.GetName();
            return $"Service: {entry?.Name} {entry?.Version}; Machine: {Environment.MachineName}; " +
                   $"OS: {RuntimeInformation.OSDescription}; Runtime: {RuntimeInformation.FrameworkDescription}; " +
                   $"Process: {Environment.ProcessId} ({Process.GetCurrentProcess().ProcessName}); " +
                   $"Processors: {Environment.ProcessorCount}; User: {Environment.UserName}";
        }
    }
}
