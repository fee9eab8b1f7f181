namespace Garvovex.ServiceUtils.MessageQueue.Handlers
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Hands each event of the topic to a handler made for it by the factory.
    /// </summary>
    public class TopicHandler<T> : ITopicHandler<T>
    {
        private readonly Func<IEventHandler<T>> _handlerFactory;

        public TopicHandler(string topic, Func<IEventHandler<T>> handlerFactory)
        {
            Topic = topic;
            _handlerFactory = handlerFactory;
        }

        public string Topic { get; }

        public Task HandleEvent(T eventInfo)
        {
            return _handlerFactory().HandleEvent(eventInfo);
        }
    }
}
