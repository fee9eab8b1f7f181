/*
 * Stores the given IsolatedConfiguration under Key through the isolated storage manager extension,
 * where ReadFromIsolatedStorageActivity can read it back by the same key. Without a registered
 * manager nothing is written and no error is raised.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class WriteToIsolatedStorageActivity : CodeActivity
    {
        public InArgument<IsolatedConfiguration> IsolatedConfiguration { get; set; }
        public InArgument<string> Key { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var isolatedConfiguration = IsolatedConfiguration.Get(context);
            var key = Key.Get(context);
            var isolatedStorageManager = context.GetExtension<IIsolatedStorageManager>();

            if (isolatedStorageManager != null)
                isolatedStorageManager.WriteObjectToIsolateStorage(key, isolatedConfiguration);
        }
    }
}
