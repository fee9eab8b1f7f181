/*
 * Same bookmark-and-wait pattern as LongRunningBaseClass, but built on NativeActivity<T> with T
 * limited to view configurations. Execute caches the navigation manager extension, creates the
 * named bookmark, then runs OnExecute. The host's resumption of that bookmark calls
 * OnBookmarkCallback.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
	public abstract class LongRunningBaseClass2<T> : NativeActivity<T> where T : IViewConfiguration
	{
		#region Constructors

		private readonly string _bookmarkName;

		protected LongRunningBaseClass2(string bookmarkName)
		{
			_bookmarkName = bookmarkName;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Returning true is what the runtime demands before this activity may create its bookmark
		/// and let the workflow go idle.
		/// </summary>
		protected override bool CanInduceIdle
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region Abstract methods

		protected abstract void OnExecute(NativeActivityContext context);

		protected abstract void OnBookmarkCallback(NativeActivityContext context, Bookmark bookmark, Object val);

		#endregion

		#region Overrides of NativeActivity

		protected override void Execute(NativeActivityContext context)
		{
			_navigationManager = context.GetExtension<INavigationManager>();
			// The bookmark exists before OnExecute runs, so a resume triggered by the navigation
			// that OnExecute starts has a target.
			context.CreateBookmark(_bookmarkName, OnBookmarkCallback);
			OnExecute(context);
		}

		#endregion

		#region Members
		/// <summary>
		/// Holds the extension from the latest Execute; it is null when no navigation manager is
		/// registered.
		/// </summary>
		private INavigationManager _navigationManager;
		#endregion

		#region Methods

		public void NavigateTo(NavigationEnum navigationEnum, WindowAnimationTypeEnum windowAnimationTypeEnum, IViewConfiguration configuration)
		{
			_navigationManager.NavigateTo(navigationEnum, windowAnimationTypeEnum, configuration);
		}

		#endregion
	}
}
