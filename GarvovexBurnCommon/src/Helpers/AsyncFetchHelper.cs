using System.Collections.Concurrent;
using System.Threading.Tasks;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Keeps the background fetches of a run by key; reading an item waits for its fetch.
    /// A missing or failed fetch reads as null.
    /// </summary>
    public class AsyncFetchHelper : IAsyncFetchHelper
    {
        private readonly ConcurrentDictionary<string, Task<IFetchable>> _fetches = new ConcurrentDictionary<string, Task<IFetchable>>();

        public void AsyncFetch(string key, Task<IFetchable> fetch)
        {
            _fetches[key] = fetch;
        }

        public T GetFetchedItem<T>(string key) where T : class
        {
            Task<IFetchable> fetch;
            if (!_fetches.TryGetValue(key, out fetch))
            {
                return null;
            }

            try
            {
                return fetch.Result as T;
            }
            catch (System.AggregateException)
            {
                return null;
            }
        }
    }
}
