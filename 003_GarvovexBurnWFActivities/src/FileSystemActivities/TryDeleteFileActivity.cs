/*
 * Tries to delete the file at FileNameWithPath through a SystemDependencyManager created on each
 * run instead of one taken from the workflow extensions.
 */
using System.Activities;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class TryDeleteFileActivity : CodeActivity
    {
        public InArgument<string> FileNameWithPath { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var deleteHelper = new SystemDependencyManager();

            var pathName = FileNameWithPath.Get(context);
            deleteHelper.TryDeleteFile(pathName);
        }
    }
}
