namespace AppDistributionService.Model
{
    /// <summary>
    /// Settings of section "Subscription": the service name the repository's change notifications
    /// are subscribed for.
    /// </summary>
    public class SubscriptionConfiguration
    {
        public string Target { get; set; }
    }
}
