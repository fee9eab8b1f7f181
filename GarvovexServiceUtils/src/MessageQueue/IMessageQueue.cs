namespace Garvovex.ServiceUtils.MessageQueue
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Delivers the messages published on a topic to the handlers subscribed to it.
    /// </summary>
    public interface IMessageQueue
    {
        SubscriptionToken Subscribe<T>(string topic, Func<Message<T>, Task> handler);

        void Unsubscribe(SubscriptionToken token);
    }
}
