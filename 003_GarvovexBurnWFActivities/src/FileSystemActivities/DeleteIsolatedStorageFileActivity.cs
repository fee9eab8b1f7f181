/*
 * Removes the entry stored under Key through the isolated storage manager extension. When no such
 * extension is registered, the activity does nothing and reports no error.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class DeleteIsolatedStorageFileActivity : CodeActivity
    {
        public InArgument<string> Key { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var key = Key.Get(context);
            var isolatedStorageManager = context.GetExtension<IIsolatedStorageManager>();

            if (isolatedStorageManager != null)
                isolatedStorageManager.Remove(key);
        }
    }
}
