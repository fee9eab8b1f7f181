using System;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// A window of the installer (install wizard or maintenance); the run ends when it closes.
    /// </summary>
    public interface IWindow
    {
        void Show();
        void Close();
        void ToggleExitButton(bool enable);

        event EventHandler Closed;
    }
}
