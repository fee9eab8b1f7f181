/*
 * Checks whether the folder at InPath exists through the file system manager extension and writes
 * the answer to Exists.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    // Returns true if the Repository database (or rather the location/folder of the Repository database) exists on the file system.
    public class RepositoryDatabaseFolderExistsActivity : CodeActivity
    {
        public InArgument<string> InPath { get; set; }
        public OutArgument<bool> Exists { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var folderPath = InPath.Get(context);
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var logger = context.GetExtension<IBurnLogger>();

            bool exists = false;

            // A missing file system manager is not an error: the answer falls back to false and,
            // if a logger is present, that assumption is logged. The logger is optional in both
            // branches.
            if (fileSystemManager != null)
            {
                exists = fileSystemManager.FolderExists(folderPath);
                if (exists && logger != null) logger.AppendToLog("Existing Repository database detected.");
            }
            else
            {
                if (logger != null) logger.AppendToLog("Failed to detect existing Repository database path. Assuming there exists no database.");
            }

            Exists.Set(context, exists);
        }
    }
}
