/*
 * Workflow activity that takes a view configuration in and hands a run-setup configuration out.
 */
using System.Activities;

namespace Garvovex.Burn.WF.Common.Convert.UI
{
	public class ConvertCustomInstallWF : Activity {
		public InArgument<Garvovex.Burn.Common.Config.IViewConfiguration> Configuration { get; set; }

		public OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut { get; set; }
	}
}
