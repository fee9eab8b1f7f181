/*
 * Resets the mouse pointer to normal through the navigation manager extension. With no such
 * extension registered, the activity does nothing.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
    public class SetMouseToNormalActivity : CodeActivity
    {
        protected override void Execute(CodeActivityContext context)
        {
            var navigationManager = context.GetExtension<INavigationManager>();

            if (navigationManager != null)
            {
                navigationManager.SetMouseToNormal();
            }
        }
    }
}
