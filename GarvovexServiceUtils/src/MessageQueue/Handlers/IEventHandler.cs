namespace Garvovex.ServiceUtils.MessageQueue.Handlers
{
    using System.Threading.Tasks;

    public interface IEventHandler<T>
    {
        Task HandleEvent(T eventInfo);
    }
}
