namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// A window of the installer (install wizard or maintenance).
    /// </summary>
    public interface IWindow
    {
        void Show();
        void Close();
        void ToggleExitButton(bool enable);
    }
}
