namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// The product an installer installs.
    /// </summary>
    public enum ProductEnum
    {
        Sense,
        Client
    }
}
