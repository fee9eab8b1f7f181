/*
 * Switches the mouse pointer to its wait state through the navigation manager extension. With no
 * such extension registered, the activity does nothing.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
    public class SetMouseToWaitActivity : CodeActivity
    {
        protected override void Execute(CodeActivityContext context)
        {
            var navigationManager = context.GetExtension<INavigationManager>();

            if (navigationManager != null)
            {
                navigationManager.SetMouseToWait();
            }
        }
    }
}
