/*
 * Finds the account a service logs on as, and outputs it only when the services helper reports
 * that the account has a password.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ServiceActivities
{
	public class DetectRunningServiceActivity : CodeActivity
	{
		public InArgument<string> ServiceName { get; set; }

		public OutArgument<string> UserNameOut { get; set; }

		public OutArgument<bool> UseUserNameOut { get; set; }

		protected override void Execute(CodeActivityContext context)
		{
			var serviceName = ServiceName.Get(context);
			var servicesHelper = context.GetExtension<IServicesHelper>();
			var logger = context.GetExtension<IBurnLogger>();

			var userName = servicesHelper.GetServiceLogOnUserName(serviceName);
			// If this service's log-on name is null or empty, it falls back to the general
			// services log-on user before the password check.
			if (string.IsNullOrEmpty(userName))
			{
				userName = servicesHelper.GetServicesLogOnUserName();
			}

			var hasPassword = servicesHelper.HasPassword(userName);

			UseUserNameOut.Set(context, hasPassword);
			// UserNameOut stays empty unless a non-empty name with a password was found.
			// UseUserNameOut reflects the password check alone.
			UserNameOut.Set(context, !string.IsNullOrEmpty(userName) && hasPassword ? userName : string.Empty);

			logger.AppendToLog(hasPassword ? string.Format("Retrieved existing service user: {0}", userName) : "Existing services are running as Local System");
		}
	}
}
