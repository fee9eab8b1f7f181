namespace QibWebchatService.Model
{
    /// <summary>
    /// Image URL for the image
    /// </summary>
    public class Payload
    {
        /// <summary>
        /// Source URL of the image to show.
        /// </summary>
        public string src { get; set; }
    }
}
