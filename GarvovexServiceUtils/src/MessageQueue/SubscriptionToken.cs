namespace Garvovex.ServiceUtils.MessageQueue
{
    /// <summary>
    /// Names one subscription, to end it with <see cref="IMessageQueue.Unsubscribe"/>.
    /// </summary>
    public class SubscriptionToken
    {
        public SubscriptionToken(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
