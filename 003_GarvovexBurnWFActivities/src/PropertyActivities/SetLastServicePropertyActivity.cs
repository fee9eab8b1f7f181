/*
 * Chooses the service name stored in the LASTSERVICE property from the product configuration's
 * pending launch action and display mode.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.PropertyActivities
{
	public class SetLastServicePropertyActivity : CodeActivity
	{
		public InArgument<ProductConfiguration> ProductConfigurationArgument { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var propertyHandler = context.GetExtension<IPropertyHandler>();
			var configuration = ProductConfigurationArgument.Get(context);

			// Uninstall with Display.Embedded gives the repository database name, and uninstall
			// with any other display gives an empty string. Every other action gives the printing
			// service name; for example, Install with Embedded gives
			// "GarvovexSensePrintingService".
			var display = configuration.Display == Display.Embedded;
			var result = configuration.PendingLaunchAction == LaunchAction.Uninstall && display
				? "GarvovexSenseRepositoryDatabase"
				: "GarvovexSensePrintingService";

			if (configuration.PendingLaunchAction == LaunchAction.Uninstall && !display)
			{
				result = string.Empty;
			}
			propertyHandler.AddStringProperty("LASTSERVICE", result);
		}
	}
}
