/*
 * Checks whether the folder at InPath exists and reports the answer in Exists. It also echoes the
 * input path unchanged in OutPath for later steps.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class FolderExistsActivity : CodeActivity
    {
        public InArgument<string> InPath { get; set; }

        public OutArgument<bool> Exists { get; set; }

        public OutArgument<string> OutPath { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var folderPath = InPath.Get(context);
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var logger = context.GetExtension<IBurnLogger>();

            bool exists = false;

            // Without a file system manager the folder is treated as missing, so Exists is false.
            // The logger is optional and is only used when present.
            if (fileSystemManager != null)
            {
                exists = fileSystemManager.FolderExists(folderPath);
                if (exists && logger != null) logger.AppendToLog("Existing Repository database detected.");
            }
            else
            {
                if (logger != null) logger.AppendToLog("Failed to detect existing Repository database path. Assuming there exists no database.");
            }

            OutPath.Set(context, folderPath);
            Exists.Set(context, exists);
        }
    }
}
