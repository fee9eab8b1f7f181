namespace Garvovex.ServiceUtils.MessageQueue.Handlers
{
    using System.Collections.Generic;

    /// <summary>
    /// The topics a service listens to and the handlers of each event type.
    /// </summary>
    public interface ITopicHandlerProvider
    {
        IEnumerable<string> GetTopics();

        IEnumerable<ITopicHandler<T>> GetTopicHandlers<T>() where T : class;
    }
}
