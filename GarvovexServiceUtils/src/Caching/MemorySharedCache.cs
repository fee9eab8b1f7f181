namespace Garvovex.ServiceUtils.Caching
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Memory cache whose entries are created once even when many callers ask at the same time.
    /// </summary>
    public class MemorySharedCache
    {
        /// <summary>
        /// One gate per key, shared by every instance over the same cache.
        /// </summary>
        private static readonly ConcurrentDictionary<object, SemaphoreSlim> Gates = new ConcurrentDictionary<object, SemaphoreSlim>();

        private readonly IMemoryCache _cache;
        private readonly ILogger<MemorySharedCache> _logger;

        public MemorySharedCache(IMemoryCache cache, ILogger<MemorySharedCache> logger)
        {
            _cache = cache ?? throw new ArgumentNullException(nameof(cache));
            _logger = logger;
        }

        /// <summary>
        /// Returns the cached value of <paramref name="key"/>, or runs <paramref name="factory"/> (once
        /// for all concurrent callers) to create it; <paramref name="forceRefresh"/> creates it anew.
        /// </summary>
        public async Task<T> GetOrCreateConcurrent<T>(object key, Func<ICacheEntry, Task<T>> factory, bool forceRefresh)
        {
            if (!forceRefresh && _cache.TryGetValue(key, out T value))
            {
                return value;
            }

            var gate = Gates.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
            await gate.WaitAsync();
            try
            {
                // Another caller may have created the entry while this one waited.
                if (!forceRefresh && _cache.TryGetValue(key, out value))
                {
                    return value;
                }

                _logger?.LogDebug("Creating cache entry for {key}", key);
                using (var entry = _cache.CreateEntry(key))
                {
                    value = await factory(entry);
                    entry.Value = value;
                }

                return value;
            }
            finally
            {
                gate.Release();
            }
        }
    }
}
