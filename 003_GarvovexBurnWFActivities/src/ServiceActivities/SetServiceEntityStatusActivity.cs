/*
 * Copies the MSI startup error recorded for a service onto that service's entity, then writes the
 * entity back to the in/out argument.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ServiceActivities
{
	public class SetServiceEntityStatusActivity : CodeActivity
	{
		public InArgument<List<SerializableKeyValuePairEntity<MsiServiceStartupEnum, string>>> MsiServiceStartupErrorsArgument { get; set; }

		public InOutArgument<ServiceEntity> ServiceEntityArgument { get; set; }
		
		#region Overrides of CodeActivity

		protected override void Execute(CodeActivityContext context)
		{
			var logger = context.GetExtension<IBurnLogger>();

			try
			{
				var serviceErrors = MsiServiceStartupErrorsArgument.Get(context);
				var serviceEntity = ServiceEntityArgument.Get(context);

				if (serviceErrors != null)
				{
					// The first entry whose key equals the entity's Service is used. No match, or
					// no list at all, leaves MsiError empty.
					var serviceStartupError = serviceErrors.FirstOrDefault(x => x.Key == serviceEntity.Service);
					serviceEntity.MsiError = serviceStartupError != null ? serviceStartupError.Value : string.Empty;
				}
				else
				{
					serviceEntity.MsiError = string.Empty;
				}

				ServiceEntityArgument.Set(context, serviceEntity);
			}
			catch (Exception ex)
			{
				// Any exception, including one caused by a null entity, is only logged. The
				// activity then completes normally without writing the argument back.
				logger.AppendToLog(string.Format("Error in SetServiceEntityStatusActivity: {0}", ex));
			}
		}
		#endregion
	}
}
