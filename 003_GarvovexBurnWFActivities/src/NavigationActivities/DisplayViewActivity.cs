/*
 * Shows a view through the navigation manager and then holds the workflow until the view reports
 * back. On start it copies the button visibilities and apply text into a new ButtonConfiguration
 * on the incoming configuration, then calls NavigateTo. The base class has already created the
 * navigate bookmark. When the host resumes that bookmark with an InputMessage, the callback
 * publishes the message and its configuration, and the activity completes.
 */
using Garvovex.Burn.Common.Config;
using System;
using System.Activities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Messaging;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
	public class DisplayViewActivity<T> : LongRunningBaseClass2<T> where T : IViewConfiguration
	{
		public InArgument<NavigationEnum> Navigation { get; set; }

		public InArgument<VisibilityEnum> ButtonBackVisibility { get; set; }

		public InArgument<VisibilityEnum> ButtonNextVisibility { get; set; }

		public InArgument<VisibilityEnum> ButtonCancelVisibility { get; set; }

		public InArgument<VisibilityEnum> ButtonFinishVisibility { get; set; }

		public InArgument<VisibilityEnum> ButtonApplyVisiblity { get; set; }

		public InArgument<WindowAnimationTypeEnum> WindowAnimationType { get; set; }

		public InArgument<string> ButtonApplyText { get; set; }
		public InOutArgument<T> Configuration { get; set; }

		public OutArgument<InputMessage> InputMessageOutArgument { get; set; }

		public DisplayViewActivity() : base(Common.Constants.BookmarkConstants.NavigateBookmark)
		{
		}

		protected override void OnExecute(NativeActivityContext context)
		{
			var navigationEnum = Navigation.Get(context);
			var nextVisibility = ButtonNextVisibility.Get(context);
			var backVisibility = ButtonBackVisibility.Get(context);
			var cancelVisibility = ButtonCancelVisibility.Get(context);

			var currentConfig = Configuration.Get(context);
			var applyButtonVisibility = ButtonApplyVisiblity.Get(context);
			var applyButtonText = ButtonApplyText.Get(context);
			var finishVisiblity = ButtonFinishVisibility.Get(context);

			var windowAnimationType = WindowAnimationType.Get(context);

			// A new ButtonConfiguration replaces whatever the configuration already carried, so
			// every button setting comes from this activity's arguments.
			var buttonConfig = new ButtonConfiguration();
			buttonConfig.Back = backVisibility;
			buttonConfig.Next = nextVisibility;
			buttonConfig.Cancel = cancelVisibility;
			buttonConfig.Finish = finishVisiblity;
			buttonConfig.Apply = applyButtonVisibility;
			buttonConfig.ApplyText = applyButtonText;
			// The configuration object read from the in/out argument is changed in place before it
			// is handed to NavigateTo.
			currentConfig.ButtonConfiguration = buttonConfig;

			NavigateTo(navigationEnum, windowAnimationType, currentConfig);
		}
		
		protected override void OnBookmarkCallback(NativeActivityContext context, Bookmark bookmark, Object val)
		{
			// If a navigation manager is registered, it is told that this navigation step has
			// finished before the outputs are set.
			var navigationManager = context.GetExtension<INavigationManager>();
			if (navigationManager != null)
			{
				navigationManager.NavigateActivityFinshed();
			}

			// A resume value that is not an InputMessage gives null for both outputs. The
			// configuration is set through the non-generic Argument, which takes an object, so
			// value.Config does not need the static type T.
			var value = val as InputMessage;
			InputMessageOutArgument.Set(context, value);
			((Argument)Configuration).Set(context, value != null ? value.Config : null);
		}
	}
}
