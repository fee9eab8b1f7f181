/*
 * Looks up a service's state by name through the services helper, logs the name and state, then
 * returns the state in ServiceState. The helper and the logger are called directly, so the host
 * has to register both extensions.
 */
using System.Activities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ServiceActivities
{
	public class GetServiceStateActivity : CodeActivity
	{
		public OutArgument<ServiceStateEnum> ServiceState { get; set; }

		public InArgument<string> ServiceName { get; set; }

		#region Overrides of CodeActivity

		protected override void Execute(CodeActivityContext context)
		{
			var logger = context.GetExtension<IBurnLogger>();
			var servicesHelper = context.GetExtension<IServicesHelper>();

			var serviceName = ServiceName.Get(context);

			var serviceState = servicesHelper.GetServiceStateEnum(serviceName);
			logger.AppendToLog(string.Format("Service '{0}' with state '{1}' was detected", serviceName, serviceState));
			ServiceState.Set(context, serviceState);
		}

		#endregion
	}
}
