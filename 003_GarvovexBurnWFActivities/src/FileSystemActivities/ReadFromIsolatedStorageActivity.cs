/*
 * Reads an IsolatedConfiguration stored under Key through the isolated storage manager extension
 * and writes it to the output. When no manager is registered, the output is never set and no error
 * is raised.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class ReadFromIsolatedStorageActivity : CodeActivity
    {
        public InArgument<string> Key { get; set; }
        public OutArgument<IsolatedConfiguration> IsolatedConfiguration { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var key = Key.Get(context);
            var isolatedStorageManager = context.GetExtension<IIsolatedStorageManager>();

            if (isolatedStorageManager != null)
            {
                var isolatedConfiguration =
                    isolatedStorageManager.ReadObjectIsolatedStorage<IsolatedConfiguration>(key);

                IsolatedConfiguration.Set(context, isolatedConfiguration);
            }
        }
    }
}
