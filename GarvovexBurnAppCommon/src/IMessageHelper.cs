namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Tells the user about an error: in the message window when the bundle has a UI, always in
    /// the installer log.
    /// </summary>
    public interface IMessageHelper
    {
        void ShowError(string message);
    }
}
