/*
 * Tries to delete the directory given in Directory if it is empty. It uses a
 * SystemDependencyManager created on each run rather than a workflow extension.
 */
using System.Activities;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class TryDeleteEmptyDirectoryActivity : CodeActivity
    {
        public InArgument<string> Directory { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var directory = Directory.Get(context);
            var deleteHelper = new SystemDependencyManager();

            deleteHelper.TryDeleteEmptyFolder(directory);
        }
    }
}
