namespace QibWebchatService.Model
{
    /// <summary>
    /// Model to validate input.
    /// </summary>
    public class RequestModel
    {
        /// <summary>
        /// Incoming user message text.
        /// </summary>
        public string message { get; set; }
    }
}
