using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;

namespace AppDistributionService.Notifications
{
    /// <summary>
    /// Subscribes to the repository's change notifications while the service runs.
    /// </summary>
    public class SubscriptionHostService : IHostedService
    {
        private readonly ISubscriptionManager _subscriptionManager;

        public SubscriptionHostService(ISubscriptionManager subscriptionManager)
        {
            _subscriptionManager = subscriptionManager;
        }

        public Task StartAsync(CancellationToken cancellationToken) => _subscriptionManager.Subscribe();

        public Task StopAsync(CancellationToken cancellationToken) => _subscriptionManager.Unsubscribe();
    }
}
