namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// How the window animates when a view is shown.
    /// </summary>
    public enum WindowAnimationTypeEnum
    {
        None,
        Full,
        TopLeft,
        Progress,
        Default
    }
}
