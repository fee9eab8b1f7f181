using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The wizard window as the workflows drive it.
    /// </summary>
    public interface INavigationManager
    {
        void NavigateTo(NavigationEnum navigation, WindowAnimationTypeEnum windowAnimationType, IViewConfiguration configuration);
        void NavigateActivityFinshed();
        void Close();
        void SetButtonConfiguration(ButtonConfiguration buttonConfiguration);
        void SetMouseToWait();
        void SetMouseToNormal();
    }
}
