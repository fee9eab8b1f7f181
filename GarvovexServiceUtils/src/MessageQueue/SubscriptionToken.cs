namespace Garvovex.ServiceUtils.MessageQueue
{
    /// <summary>
    /// Names one subscription, to end it with <see cref="IMessageQueue.Unsubscribe"/>.
    /// </summary>
    public class SubscriptionToken
    {
        public SubscriptionToken(string id, string topic)
        {
            Id = id;
            Topic = topic;
        }

        public string Id { get; }

        public string Topic { get; }
    }
}
