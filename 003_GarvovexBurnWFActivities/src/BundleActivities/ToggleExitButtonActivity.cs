/*
 * Workflow step that enables or disables the bootstrapper app's Exit button according to the
 * Enable argument. Without an IBootstrapperApp extension it does nothing.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class ToggleExitButtonActivity : CodeActivity
    {
        /// <summary>
        /// Determines whether the Exit button should be enabled or disabled
        /// </summary>
        public InArgument<bool> Enable { set; get; }

        protected override void Execute(CodeActivityContext context)
        {
            // An Enable argument bound without a value yields false.
            var enable = Enable.Get(context);
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            if (bootstrapperApp != null)
            {
                bootstrapperApp.ToggleExitButton(enable);

                
            }
        }


    }
}
