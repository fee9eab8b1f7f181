using System.Collections.Generic;
using System.Threading.Tasks;
using AppDistributionService.Notifications.Model;
using Microsoft.Extensions.Logging;

namespace AppDistributionService.Notifications
{
    /// <summary>
    /// Subscribes the configured changes at the repository and remembers the ids to end them.
    /// </summary>
    public class SubscriptionManager : ISubscriptionManager
    {
        private readonly INotificationRestClient _client;
        private readonly IEnumerable<Subscription> _subscriptions;
        private readonly ILogger<SubscriptionManager> _logger;
        private readonly List<string> _subscriptionIds = new List<string>();

        public SubscriptionManager(INotificationRestClient client, IEnumerable<Subscription> subscriptions, ILogger<SubscriptionManager> logger)
        {
            _client = client;
            _subscriptions = subscriptions;
            _logger = logger;
        }

        public async Task Subscribe()
        {
            foreach (var subscription in _subscriptions)
            {
                _subscriptionIds.Add(await _client.Subscribe(subscription));
                _logger.LogInformation("Subscribed to {change} of {entity} on topic {topic}", subscription.FilterChangeType, subscription.EntityTypeName, subscription.Topic);
            }
        }

        public async Task Unsubscribe()
        {
            foreach (var id in _subscriptionIds)
            {
                await _client.Unsubscribe(id);
            }

            _subscriptionIds.Clear();
        }
    }
}
