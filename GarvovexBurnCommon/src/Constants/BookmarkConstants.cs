namespace Garvovex.Burn.Common.Constants
{
    /// <summary>
    /// Names of the bookmarks the workflows wait on and the wizard resumes.
    /// </summary>
    public static class BookmarkConstants
    {
        public const string NavigateBookmark = "NavigateBookmark";
        public const string CancelHandledBookmark = "CancelHandledBookmark";
    }
}
