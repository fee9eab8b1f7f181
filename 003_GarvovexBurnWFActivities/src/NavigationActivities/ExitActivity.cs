/*
 * Closes the navigation through the navigation manager when one is registered, and writes an exit
 * line to the log.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
	public class ExitActivity : CodeActivity
	{
		#region Overrides of CodeActivity

		protected override void Execute(CodeActivityContext context)
		{
			var navigationManager = context.GetExtension<INavigationManager>();
			var logger = context.GetExtension<ILogger>();
			if (navigationManager != null)
			{
				navigationManager.Close();
			}
			logger.AppendToLog("ExitActivity: Exiting workflows.");
		}

		#endregion
	}
}
