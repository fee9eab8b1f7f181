namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// How a wizard button is shown.
    /// </summary>
    public enum VisibilityEnum
    {
        Visible,
        Hidden,
        Collapsed,
        Disabled
    }
}
