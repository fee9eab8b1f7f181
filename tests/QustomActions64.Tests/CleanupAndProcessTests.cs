using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Garvovex.QustomActions64;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;
using static QustomActions64.Tests.Host;

namespace QustomActions64.Tests
{
    /// <summary>Post-uninstall cleanup, the wait for a running program, and the shared folder check.</summary>
    [Collection("ca005")]
    public class CleanupAndProcessTests
    {
        [Fact]
        public void DeleteDataFiles_deletes_the_data_folders_then_the_empty_parent_and_reports_to_the_ui()
        {
            // The product's data folder is shared with whatever else runs here: it is set aside and put back.
            var garvovex = Path.Combine(ProgramData, "Garvovex");
            var appGuid = "ca005-" + Guid.NewGuid().ToString("N");
            using (new SetAside(garvovex))
            using (new SetAside(Path.Combine(ProgramData, appGuid)))
            {
                Directory.CreateDirectory(Path.Combine(garvovex, "Sense", "Log"));
                File.WriteAllText(Path.Combine(garvovex, "Sense", "Log", "a.log"), "log");
                // A braced GUID in a name reaches the log entries, which take it as written.
                var chart = Path.Combine(garvovex, "Examples", "Extensions", "{3F2504E0-4F89-11D3-9A0C-0305E82C3301}");
                Directory.CreateDirectory(chart);
                File.WriteAllText(Path.Combine(chart, "chart.js"), "js");

                Assert.Equal(ActionResult.Success, PostUninstallCleanupCustomActions.DeleteDataFiles(Session("UserSID=S-1-5-18", "UNIQUEAPPGUID=" + appGuid, "BURNUILEVEL=4")));

                Assert.False(Directory.Exists(garvovex));
                var summary = new XmlDocument();
                summary.Load(Path.Combine(ProgramData, appGuid, "ProgramDataCleanupResults.xml"));
                Assert.Equal("2", summary.SelectSingleNode("//FileDeletionSuccessCount").InnerText);
                Assert.Equal("0", summary.SelectSingleNode("//DirectoryDeletionErrorCount").InnerText);
            }
        }

        /// <summary>A copy of sleep under a name of these tests' own, so no other program of that name is seen.</summary>
        private static string WaitingProgram()
        {
            var program = Path.Combine(NewFolder(), "ca005sleep");
            File.Copy("/bin/sleep", program);
            return program;
        }

        /// <summary>
        /// Starts the program and waits until the new process runs it: Mono's start returns before
        /// that, and for a moment the process still shows the test host's image and name.
        /// </summary>
        private static Process Start(string program, string seconds)
        {
            var process = Process.Start(program, seconds);
            var deadline = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < deadline && Process.GetProcessById(process.Id).Modules.Cast<ProcessModule>().FirstOrDefault()?.FileName != program)
                Thread.Sleep(10);
            return process;
        }

        /// <summary>
        /// Mono reads each process's name only when asked, and throws if that process (any on the
        /// machine) has exited since the list was taken; Windows takes the names with the list. The
        /// action is then run again.
        /// </summary>
        private static ActionResult Defer(params string[] properties)
        {
            for (var attempt = 1;; attempt++)
            {
                try
                {
                    return CustomActions.DeferUntilProcessIsClosedOrTimeout(Session(properties));
                }
                catch (InvalidOperationException) when (attempt < 5)
                {
                }
            }
        }

        [Fact]
        public void DeferUntilProcessIsClosedOrTimeout_succeeds_once_the_program_has_closed()
        {
            var program = WaitingProgram();
            using (var process = Start(program, "2"))
            {
                Assert.Equal(ActionResult.Success, Defer("PROCESSNAME=ca005sleep", "PROCESSPATH=" + program, "TIMEOUTINSECONDS=20", "FORCESTOPPROCESS=0"));
                Assert.True(process.HasExited);
            }
        }

        [Fact]
        public void DeferUntilProcessIsClosedOrTimeout_fails_when_the_program_still_runs_after_the_timeout()
        {
            var program = WaitingProgram();
            using (var process = Start(program, "30"))
            {
                try
                {
                    Assert.Equal(ActionResult.Failure, Defer("PROCESSNAME=ca005sleep", "PROCESSPATH=" + program, "TIMEOUTINSECONDS=1", "FORCESTOPPROCESS=0"));
                }
                finally
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
        }

        [Fact]
        public void ValidateSharedFolders_fails_with_the_first_folder_that_is_missing()
        {
            var root = NewFolder();
            var session = Session("SERVICEUSER=svc", "ENCODEDUSERPASSWORD=cHc=", "SHAREDROOTFOLDER=" + root, "STATICCONTENTROOT=" + root,
                "ARCHIVEDLOGSROOT=" + Path.Combine(root, "missing"), "APPSROOT=");

            Assert.Equal(ActionResult.Failure, FolderValidation.ValidateSharedFolders(session));
            Assert.Contains($"The archived logs root folder {root}/missing does not exist or cannot be reached.", Log(session));
        }

        [Fact]
        public void ValidateSharedFolders_fails_when_a_folder_is_not_given()
        {
            var root = NewFolder();
            var session = Session("SERVICEUSER=svc", "ENCODEDUSERPASSWORD=cHc=", "SHAREDROOTFOLDER=" + root, "STATICCONTENTROOT=" + root, "ARCHIVEDLOGSROOT=" + root);

            Assert.Equal(ActionResult.Failure, FolderValidation.ValidateSharedFolders(session));
            Assert.Contains("The apps root folder is not given.", Log(session));
        }
    }
}
