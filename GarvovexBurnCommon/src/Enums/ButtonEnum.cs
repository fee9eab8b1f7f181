namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// The button a user pressed in a view.
    /// </summary>
    public enum ButtonEnum
    {
        Ok,
        Next,
        LocalStorage,
        SharedPersistence
    }
}
