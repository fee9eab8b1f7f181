namespace Garvovex.ServiceUtils.MessageQueue
{
    /// <summary>
    /// A message taken from a topic: the broker's id for it and what was published.
    /// </summary>
    public class Message<T>
    {
        public string Id { get; set; }

        public T Payload { get; set; }
    }
}
