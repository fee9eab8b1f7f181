using System.Resources;

namespace Garvovex.Burn.Localization
{
    /// <summary>
    /// The installer's strings that every product shares, looked up in CommonStrings.resx.
    /// </summary>
    public static class CommonStrings
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("Garvovex.Burn.Localization.CommonStrings", typeof(CommonStrings).Assembly);
                }
                return _resourceManager;
            }
        }

        public static string PROGRESS_VIEW_CUSTOM_ACTION_STARTING_SERVICE => ResourceManager.GetString("PROGRESS_VIEW_CUSTOM_ACTION_STARTING_SERVICE");

        public static string PROGRESS_VIEW_CUSTOM_ACTION_STARTED_SERVICE => ResourceManager.GetString("PROGRESS_VIEW_CUSTOM_ACTION_STARTED_SERVICE");

        public static string PROGRESS_VIEW_CUSTOM_ACTION_STOPPING_SERVICE => ResourceManager.GetString("PROGRESS_VIEW_CUSTOM_ACTION_STOPPING_SERVICE");

        public static string PROGRESS_VIEW_CUSTOM_ACTION_STOPPED_SERVICE => ResourceManager.GetString("PROGRESS_VIEW_CUSTOM_ACTION_STOPPED_SERVICE");
    }
}
