/*
 * Workflow step that builds a file path for a database dump and passes it to later steps through
 * DumpFilePath.
 */
using System;
using System.Activities;
using System.IO;
using Garvovex.Burn.Common.Constants;

namespace Garvovex.Burn.WF.Activities.DatabaseActivities
{
    public class GetDatabaseDumpFilePathActivity : CodeActivity
    {
        public OutArgument<string> DumpFilePath { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            // Path.GetTempFileName also creates an empty file on disk every time this step runs,
            // so the name it returns already exists as a file.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR, Path.GetTempFileName());
            DumpFilePath.Set(context,path);

        }
    }
}
