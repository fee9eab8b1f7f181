/*
 * Workflow step that signals the bootstrapper app's SilentManualResetEvent. The IBootstrapperApp
 * extension must be registered before it runs.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public sealed class SetSilentManualResetEventActivity: CodeActivity
    {
        
        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            bootstrapperApp.SilentManualResetEvent.Set();
        }


    }
}
