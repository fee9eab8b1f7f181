namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Hands out what was fetched in the background, by key.
    /// </summary>
    public interface IAsyncFetchHelper
    {
        T GetFetchedItem<T>(string key) where T : class;
    }
}
