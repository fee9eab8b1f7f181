using System;
using System.Threading;
using System.Threading.Tasks;

namespace AppDistributionService.Workflow.Locking
{
    /// <summary>
    /// Runs the handling of notifications about one resource one at a time.
    /// </summary>
    public interface INotificationLock
    {
        Task Lock(Func<Task> action, object key, CancellationToken cancellationToken);
    }
}
