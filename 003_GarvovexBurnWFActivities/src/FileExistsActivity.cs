/*
 * Checks whether a file exists through the file system extension and writes the answer to
 * FileExistsOut.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class FileExistsActivity : CodeActivity
    {
        public InArgument<string> FilePath { get; set; }
        public OutArgument<bool> FileExistsOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var destinationFile = FilePath.Get(context);
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            IBurnLogger logger = context.GetExtension<IBurnLogger>();
            bool fileExists = false;

            // Any exception from the check is logged in full and swallowed. The output is
            // therefore false both for a missing file and for a check that failed.
            try
            {
                fileExists = fileSystemManager.FileExists(destinationFile);
            }
            catch (Exception ex)
            {
                logger.AppendToLog(ex.ToString());
            }

            FileExistsOut.Set(context, fileExists);
        }
    }
}
