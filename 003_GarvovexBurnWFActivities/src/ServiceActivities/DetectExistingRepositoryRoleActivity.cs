/*
 * Passes the repository service's registry key, the value name ImagePath and the token -iscentral
 * to DetectParameter. It outputs the returned boolean and logs it when a logger exists.
 */
using System.Activities;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ServiceActivities
{
	public class DetectExistingRepositoryRoleActivity : CodeActivity
	{
		private IServicesHelper _servicesHelper;

		public OutArgument<bool> IsCentralRepositoryOutArgument { get; set; }
		
		protected override void Execute(CodeActivityContext context)
		{
			_servicesHelper = context.GetExtension<IServicesHelper>();
			var logger = context.GetExtension<IBurnLogger>();

			// The format yields
			// HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\services\GarvovexSenseRepositoryService.
			var result = _servicesHelper.DetectParameter(string.Format("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\services\\{0}", "GarvovexSenseRepositoryService"), "ImagePath", "-iscentral");
			logger?.AppendToLog("IsExistingCentralRepository " + result);
			IsCentralRepositoryOutArgument.Set(context, result);
		}
	}
}
