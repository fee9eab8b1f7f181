/*
 * Locates the database binary folders under the install directory of the product code passed to
 * the MSI extension. It combines that directory with two relative subfolder constants and writes
 * both paths to the outputs.
 */
using System.Activities;
using System.IO;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class GetPostgresBinariesPathActivity : CodeActivity
    {
        public OutArgument<string> PostgresBinariesPath { get; set; }

        public OutArgument<string> Postgres93BinariesPath { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            IMsiManager msiManager = context.GetExtension<IMsiManager>();

            var baseInstallDir = msiManager.GetInstalldir("{800C8F7D-AEFE-4066-A5C5-5FA0FA64FC59}");

            // Path.Combine returns the second part alone if that part is rooted, so the constants
            // must be relative paths for the results to land under baseInstallDir.
            string postGresBinDir = Path.Combine(baseInstallDir, FileConstants.RELATIVE_POSTGRE_BIN_SUBDIR);
            string postGres93BinDir = Path.Combine(baseInstallDir, FileConstants.RELATIVE_POSTGRE_93_BIN_SUBDIR);

            PostgresBinariesPath.Set(context, postGresBinDir);
            Postgres93BinariesPath.Set(context, postGres93BinDir);
        }
    }
}
