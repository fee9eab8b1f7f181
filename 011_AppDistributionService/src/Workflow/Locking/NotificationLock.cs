using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace AppDistributionService.Workflow.Locking
{
    /// <summary>
    /// One lock per resource: the key's ResourceId, or the key itself when it has none.
    /// </summary>
    public class NotificationLock : INotificationLock
    {
        private readonly ConcurrentDictionary<object, SemaphoreSlim> _locks = new ConcurrentDictionary<object, SemaphoreSlim>();

        public async Task Lock(Func<Task> action, object key, CancellationToken cancellationToken)
        {
            var resource = key?.GetType().GetProperty("ResourceId")?.GetValue(key) ?? key ?? string.Empty;
            var semaphore = _locks.GetOrAdd(resource, _ => new SemaphoreSlim(1, 1));
            await semaphore.WaitAsync(cancellationToken);
            try
            {
                await action();
            }
            finally
            {
                semaphore.Release();
            }
        }
    }
}
