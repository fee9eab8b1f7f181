namespace QibWebchatService.Model
{
    /// <summary>
    /// Attachement for the image
    /// </summary>
    public class ImageField
    {
        /// <summary>
        /// Wraps the attachment that carries the image.
        /// </summary>
        public Attachment attachment { get; set; }
    }
}
