using System.Threading.Tasks;

namespace AppDistributionService.Notifications
{
    public interface ISubscriptionManager
    {
        Task Subscribe();

        Task Unsubscribe();
    }
}
