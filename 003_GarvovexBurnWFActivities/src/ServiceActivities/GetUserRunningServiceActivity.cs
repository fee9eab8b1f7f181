/*
 * Outputs the account a named service logs on as, and logs the lookup.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ServiceActivities
{
	public class GetUserRunningServiceActivity : CodeActivity
	{
		public InArgument<string> ServiceName { get; set; }

		public OutArgument<string> UserNameOut { get; set; }
		
		protected override void Execute(CodeActivityContext context)
		{
			var serviceName = ServiceName.Get(context);
			var servicesHelper = context.GetExtension<IServicesHelper>();
			var logger = context.GetExtension<IBurnLogger>();

			logger.AppendToLog("Will retrieve current service user");

			var userName = servicesHelper.GetServiceLogOnUserName(serviceName);
			// The LocalSystem account is reported as an empty string and is not logged. The
			// comparison is exact and case-sensitive, so any other spelling is passed through and
			// logged.
			if (userName == "LocalSystem")
			{
				userName = string.Empty;
			}
			else
			{
				logger.AppendToLog("Current service user: " + userName);
			}

			UserNameOut.Set(context, userName);

		}
	}
}
