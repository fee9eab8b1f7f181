/*
 * Two installer custom actions, each of which writes a text file at DATADIR combined with
 * DATAFILE. One turns the comma-separated INSTALLBUNDLES property into a JSON object holding an
 * install array. The other writes the DATA property with its backslashes doubled. Both create the
 * directory first, overwrite any existing file, log the text they write, and return
 * ActionResult.Failure on any exception.
 */
using System;
using System.Linq;
using Microsoft.Deployment.WindowsInstaller;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.QustomActions64
{
    /// <summary>
    /// Class for the QJSON type purpose, will create a json file with the desired contents
    /// which can then be consumed by our install script.
    /// </summary>
    public class QJSON
    {
        [CustomAction]
        public static ActionResult WriteInstallBundlesToJson(Session session)
        {
            MsiHelper helper = new MsiHelper(session);

            try
            {
                string datadir = helper.GetProperty("DATADIR");
                string datafile = helper.GetProperty("DATAFILE");
                string installbundles = helper.GetProperty("INSTALLBUNDLES");

                IFileSystemManager fileManager = new FileSystemManager();
                string filePath = fileManager.Combine(datadir, datafile);

                helper.WriteLogEntry($"WriteInstallBundlesToJson: {datadir}, {datafile}, {installbundles}.");

                // Splitting, trimming and then removing blank entries tolerates stray commas and
                // spaces. For example, " a, ,b," gives the list a, b, which the branch below
                // writes as {"install": ["a", "b"]}.
                var list = installbundles.Split(new char[] {','}).Select(x => x.Trim()).ToList();
                list.RemoveAll(string.IsNullOrWhiteSpace);
                string text;
                if (list.Count() != 0)
                {
                    var output = string.Join(", ", list.Select(x => $"\"{x}\""));

                    text = "{\"install\": [" + output + "]}";
                }
                else
                {
                    helper.WriteLogEntry("No bundles to install");
                    text = $"{{\"install\": []}}"; // No bundles to install
                }

                // The directory is created before the writer is opened because StreamWriter does
                // not create missing folders. This StreamWriter constructor replaces an existing
                // file rather than appending to it.
                fileManager.CreateDirectory(datadir);
                helper.WriteLogEntry(text);

                using (System.IO.StreamWriter file = new System.IO.StreamWriter(filePath))
                {
                    file.WriteLine(text);
                }
            }
            catch (Exception e)
            {
                helper.WriteLogEntry(e.ToString());
                return ActionResult.Failure;
            }

            helper.WriteLogEntry("WriteInstallBundlesToJson call successful");
            return ActionResult.Success;
        }

        // Write JSON containing QRS client configuration
        [CustomAction]
        public static ActionResult QRSConfiguration(Session session)
        {
            MsiHelper helper = new MsiHelper(session);

            try
            {
                string datadir = helper.GetProperty("DATADIR");
                string datafile = helper.GetProperty("DATAFILE");
                string qrs_client_transfer = helper.GetProperty("DATA");

                // The action skips only when all three properties are empty. If just some are
                // empty, it continues, and any resulting error is caught below.
                if (string.IsNullOrEmpty(datadir) && string.IsNullOrEmpty(datafile) && string.IsNullOrEmpty(qrs_client_transfer))
                {
                  helper.WriteLogEntry("No inputs, pass");
                  return ActionResult.Success;
                }

                helper.WriteLogEntry($"QRSConfiguration: {datadir}, {datafile}, {qrs_client_transfer}.");

                IFileSystemManager fileManager = new FileSystemManager();
                string filePath = fileManager.Combine(datadir, datafile);

                // Each backslash is doubled so that a Windows path stays valid as a JSON string
                // escape. For example, C:\dir in the property is written as C:\\dir in the file.
                string input_string = qrs_client_transfer.Replace("\\", "\\\\");
                helper.WriteLogEntry(input_string);

                fileManager.CreateDirectory(datadir);
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(filePath))
                {
                    file.WriteLine(input_string);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged here, not the full exception text that
                // WriteInstallBundlesToJson records.
                helper.WriteLogEntry("Exception QRSConfiguration. Details: " + e.Message);
                return ActionResult.Failure;
            }

            helper.WriteLogEntry("QRSConfiguration call successful");
            return ActionResult.Success;
        }
    }
}
