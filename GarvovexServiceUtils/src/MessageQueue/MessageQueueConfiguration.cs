namespace Garvovex.ServiceUtils.MessageQueue
{
    /// <summary>
    /// Settings of section "MessageQueue": the broker's address.
    /// </summary>
    public class MessageQueueConfiguration
    {
        public string Url { get; set; }
    }
}
