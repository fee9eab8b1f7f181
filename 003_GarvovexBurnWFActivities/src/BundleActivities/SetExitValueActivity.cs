/*
 * Workflow step that stores an integer as the bootstrapper app's exit value. The value is silently
 * ignored when no IBootstrapperApp extension is registered.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class SetExitValueActivity : CodeActivity
    {
        public InArgument<int> ExitValue { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var exitValue = ExitValue.Get(context);
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            if (bootstrapperApp != null) bootstrapperApp.ExitValue = exitValue;
        }
    }
}
