/*
 * Waits for the host to resume the cancel-handled bookmark that LongRunningBaseClass creates,
 * doing nothing when it starts. It then passes the resumed value on as a progress UI
 * configuration.
 */
using System;
using System.Linq;
using Garvovex.Burn.Common.Constants;
using System.Activities;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
	/// <summary>
	/// Station for cancel initiated from Cancel button.
	/// </summary>
	public class CancelHandled2Activity : LongRunningBaseClass
	{
		public OutArgument<ProgressUIConfiguration> ConfigurationOut { get; set; }

		public CancelHandled2Activity() : base(BookmarkConstants.CancelHandledBookmark)
		{
		}
		
		#region Overrides of LongRunningBaseClass
		protected override void OnExecute(NativeActivityContext context)
		{

		}
		
		protected override void OnBookmarkCallback(NativeActivityContext context, Bookmark bookmark, Object val)
		{
			// handled cancel followed by a rollback or canceled execution.
			var cancelConfig = val as ProgressUIConfiguration;
			ConfigurationOut.Set(context, cancelConfig);
		}
		#endregion
	}
}
