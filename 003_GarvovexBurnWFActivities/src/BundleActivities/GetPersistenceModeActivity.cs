/*
 * Workflow step that asks the repository config helper for the persistence mode of the currently
 * installed product version and outputs it.
 */
using System.Activities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class GetPersistenceModeActivity : CodeActivity
    {
        public OutArgument<PersistenceModeEnum> PersistenceMode { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var repository = context.GetExtension<IRepositoryAppConfigHelper>();
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            // Both extensions must be registered, and ProductConfiguration must be non-null,
            // before this step runs.
            var persistanceMode = repository.GetPersistenceMode(bootstrapperApp.ProductConfiguration.InstalledVersion);
            PersistenceMode.Set(context, persistanceMode);
        }
    }
}
