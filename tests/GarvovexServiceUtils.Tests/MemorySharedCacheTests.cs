namespace GarvovexServiceUtils.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Garvovex.ServiceUtils.Caching;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Logging.Abstractions;
    using Xunit;

    public class MemorySharedCacheTests
    {
        private readonly MemorySharedCache _cache = new MemorySharedCache(new MemoryCache(new MemoryCacheOptions()), NullLogger<MemorySharedCache>.Instance);

        [Fact]
        public async Task ConcurrentCallersShareOneCreationUntilARefreshIsForced()
        {
            var key = new object();
            var runs = 0;
            Func<ICacheEntry, Task<int>> factory = async entry =>
            {
                await Task.Delay(50);
                return Interlocked.Increment(ref runs);
            };

            var values = await Task.WhenAll(Enumerable.Range(0, 8).Select(_ => Task.Run(() => _cache.GetOrCreateConcurrent(key, factory, false))));
            var refreshed = await _cache.GetOrCreateConcurrent(key, factory, true);

            Assert.All(values, value => Assert.Equal(1, value));
            Assert.Equal(2, refreshed);
            Assert.Equal(2, await _cache.GetOrCreateConcurrent(key, factory, false));
        }

        [Fact]
        public async Task AFailedCreationIsNotCached()
        {
            var key = new object();

            await Assert.ThrowsAsync<InvalidOperationException>(() => _cache.GetOrCreateConcurrent<string>(key, entry => throw new InvalidOperationException(), false));

            Assert.Equal("second", await _cache.GetOrCreateConcurrent(key, entry => Task.FromResult("second"), false));
        }
    }
}
