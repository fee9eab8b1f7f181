namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Something fetched in the background and handed out later by key.
    /// </summary>
    public interface IFetchable
    {
    }
}
