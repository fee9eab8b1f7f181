namespace Garvovex.Burn.App.Common
{
    public interface IMessageWindow
    {
        void ShowMessage(string message);
    }
}
