/*
 * Workflow step that outputs the bootstrapper app's ExistingPostgreSqlBinDir value unchanged as
 * PostgresBinariesDir. The IBootstrapperApp extension must be registered before it runs.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.DatabaseActivities
{
    public class GetPostgreBinariesFolderActivity2 : CodeActivity
    {
        public OutArgument<string> PostgresBinariesDir { set; get; }

        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            var postgresBinDir = bootstrapperApp.ExistingPostgreSqlBinDir;

            PostgresBinariesDir.Set(context,postgresBinDir);
        }

    }
}
