using System;
using System.IO;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Validators
{
    /// <summary>Checks the shared persistence folders that the services will use.</summary>
    public class FolderValidator
    {
        /// <summary>
        /// Returns an empty string when each folder is given, exists and can be written to, else
        /// the message for the first that fails.
        /// </summary>
        public string ValidateSharedFolders(string user, string password, string sharedRoot, string staticContentRoot,
            string archivedLogsRoot, string appsRoot, ILogger logger)
        {
            logger.AppendToLog("Validating the shared folders for the user {0}.", user);
            return ValidateFolder("shared root folder", sharedRoot)
                   ?? ValidateFolder("static content root folder", staticContentRoot)
                   ?? ValidateFolder("archived logs root folder", archivedLogsRoot)
                   ?? ValidateFolder("apps root folder", appsRoot)
                   ?? string.Empty;
        }

        private static string ValidateFolder(string description, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return $"The {description} is not given.";
            }
            if (!Directory.Exists(path))
            {
                return $"The {description} {path} does not exist or cannot be reached.";
            }
            var probe = Path.Combine(path, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return null;
            }
            catch (Exception e)
            {
                return $"The {description} {path} cannot be written to: {e.Message}";
            }
        }
    }
}
