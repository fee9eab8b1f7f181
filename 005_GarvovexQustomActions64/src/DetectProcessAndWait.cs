/*
 * Waits for a process, matched by name and by the file path of its main module, to exit during an
 * install, checking once a second until a timeout. If the process is still running and force-stop
 * is "1", it kills the process's direct children and then the process itself, and checks again for
 * up to five seconds. IsProcessRunning does both the detection and the killing, so the caller
 * checks again after a kill attempt. Log output goes to the MSI helper when one was given,
 * otherwise to the console.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Threading;
using Microsoft.Deployment.WindowsInstaller;

namespace Garvovex.QustomActions64
{
    public class DetectProcessAndWait
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, which sends logging to the
        /// console.
        /// </summary>
        private readonly MsiHelper _msiHelper;

        public DetectProcessAndWait(MsiHelper msiHelper)
        {
            _msiHelper = msiHelper;
        }

        public DetectProcessAndWait()
        {
        }

        private void Log(string entry)
        {
            if (_msiHelper != null)
            {
                _msiHelper.WriteLogEntry(entry);
            }
            else
            {
                Console.WriteLine(entry);
            }
        }

        public ActionResult DeferUntilProcessIsClosedOrTimeout(string processName, string processPath,
            string timeoutInSecondsString, string forceStopProcess)
        {
            Log(
                $"DeferUntilProcessIsClosedOrTimeout started with the parameters processName: {processName}, processPath: {processPath}, timeoutInSeconds {timeoutInSecondsString}, forceStopProcess {forceStopProcess}");

            // Non-numeric or out-of-range text falls back to 15, so "abc" gives 15 and "30" gives
            // 30; a null string converts to 0, which skips the wait loop.
            var timeout = ConvertStringToInt(timeoutInSecondsString, 15);

            Log("The timeout is " + timeout);

            var deadline = DateTime.Now.AddSeconds(timeout);

            // A timeout of 15 gives about 15 checks one second apart; returning Success at the
            // first check that finds no matching process.
            while (deadline > DateTime.Now)
            {
                if (!IsProcessRunning(processName, processPath, false)) return ActionResult.Success;
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }

            Log("Process is still active after a " + timeout + " second delay.");

            // Only the exact string "1" enables termination; any other value ends in Failure once
            // the wait has run out.
            if (forceStopProcess.Equals("1", StringComparison.InvariantCulture))
            {
                // The result is ignored because with forceStop set the method returns false after
                // trying to kill, whether or not the kill worked; the loop below checks whether
                // the process is really gone.
                IsProcessRunning(processName, processPath, true);
                deadline = DateTime.Now.AddSeconds(5);

                while (deadline > DateTime.Now)
                {
                    // Now test again after attempting to shut down the process.
                    if (!IsProcessRunning(processName, processPath, false))
                        return ActionResult.Success;

                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }

            return ActionResult.Failure;
        }

        private bool IsProcessRunning(string processName, string processPath, bool forceStop)
        {
            try
            {
                var processes = Process.GetProcesses();
                // ProcessName has no ".exe" extension, and this comparison is ordinal and
                // case-sensitive.
                foreach (var process in processes.Where(process => process.ProcessName.Equals(processName)))
                {
                    Log(string.Format("Process: {0} ID: {1}", process.ProcessName, process.Id));

                    // Modules[0] is the main executable; reading Modules of another process can
                    // throw Win32Exception, which the catch below handles.
                    if (process.Modules.Count > 0)
                    {
                        var runningProcessPath = process.Modules[0].FileName;
                        // A process with the same name run from another folder is logged and
                        // skipped, and the search goes on.
                        if (runningProcessPath.Equals(processPath, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (forceStop)
                            {
                                // The query finds direct children only, by parent ID; they are
                                // killed before the parent.
                                var childSearcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" +
                                                                       process.Id);
                                var moc = childSearcher.Get();
                                foreach (var mo in moc)
                                    try
                                    {
                                        var processId = Convert.ToInt32(mo["ProcessID"]);

                                        Log("Closing sub-process " + mo["ExecutablePath"] + " with ID " + processId);
                                        var proc = Process.GetProcessById(processId);
                                        proc.Kill();
                                    }
                                    catch (Exception ex)
                                    {
                                        Log("Exception: " + ex.Message);
                                    }

                                try
                                {
                                    Log("Closing process " + process.ProcessName + " with ID " + process.Id);
                                    process.Kill();
                                }
                                catch (Exception ex)
                                {
                                    Log("Exception: " + ex.Message);
                                }

                                // Returns after the first process whose path matches, so other
                                // matching instances are not handled in this call.
                                return false;
                            }

                            return true;
                        }

                        Log("Ignoring process with different path: " + runningProcessPath);
                    }
                    else
                    {
                        Log("Process found but no modules exist.");
                    }
                }

                Log("The process could not be found. Exiting.");
                return false;
            }
            catch (Win32Exception win32Exception)
            {
                Log("Exception: " + win32Exception.Message);

                // A Win32Exception counts as "still running" (return true), so the caller polls
                // again instead of reporting the process closed.
                Log(win32Exception.NativeErrorCode == 6
                    ? "The handle is not valid. It has probably been closed. Detection will be run again."
                    : $"win32Exception.NativeErrorCode: {win32Exception.NativeErrorCode}");
                return true;
            }
            catch (Exception exception)
            {
                Log("Exception: " + exception.Message);
                // Any other exception is logged and rethrown, and leaves
                // DeferUntilProcessIsClosedOrTimeout.
                throw;
            }
        }

        private int ConvertStringToInt(string input, int defaultValue)
        {
            var result = defaultValue;

            try
            {
                // "99999999999" throws OverflowException and "12a" throws FormatException; both
                // leave result at the default.
                result = Convert.ToInt32(input);
            }
            catch (FormatException)
            {
                Log($"Input string is not a sequence of digits. Using default value: {defaultValue}");
            }
            catch (OverflowException)
            {
                Log($"The number cannot fit in an Int32. Using default value: {defaultValue}");
            }

            return result;
        }
    }
}
