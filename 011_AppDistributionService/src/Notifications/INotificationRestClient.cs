using System.Threading.Tasks;
using AppDistributionService.Notifications.Model;

namespace AppDistributionService.Notifications
{
    /// <summary>
    /// The repository's change notification subscriptions.
    /// </summary>
    public interface INotificationRestClient
    {
        /// <summary>
        /// Returns the subscription's id.
        /// </summary>
        Task<string> Subscribe(Subscription subscription);

        Task Unsubscribe(string subscriptionId);
    }
}
