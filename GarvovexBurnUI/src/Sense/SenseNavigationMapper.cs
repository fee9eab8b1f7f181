using System;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.UI.Sense
{
    /// <summary>
    /// Maps each page of the wizard to the view exported for it. The first commit holds no views
    /// of its own, so every page is shown by the one ConfigurationView.
    /// </summary>
    public class SenseNavigationMapper
    {
        public Type Map(NavigationEnum navigation)
        {
            return typeof(ConfigurationView);
        }
    }
}
