namespace Garvovex.ServiceUtils.MessageQueue.Handlers
{
    using System.Threading.Tasks;

    /// <summary>
    /// Handles the events of one topic.
    /// </summary>
    public interface ITopicHandler<T>
    {
        string Topic { get; }

        Task HandleEvent(T eventInfo);
    }
}
