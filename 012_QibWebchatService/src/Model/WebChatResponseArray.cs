namespace QibWebchatService.Model
{
    /// <summary>
    /// Main model to format the response
    /// </summary>
    public class WebChatResponseArray
    {
        /// <summary>
        /// The web chat receives an array of these response objects.
        /// </summary>
        public WebChatResponse[] Data { get; set; }
    }

    /// <summary>
    /// Model to format the response.
    /// </summary>
    public class WebChatResponse
    {
        /// <summary>
        /// Format for suggestion based response.
        /// </summary>
        public SuggestionText suggestion { get; set; }

        /// <summary>
        /// Format for header based response.
        /// </summary>
        public HeaderText a { get; set; }

        /// <summary>
        /// Format for image based response.
        /// </summary>
        public ImageField b { get; set; }

        /// <summary>
        /// Format for header based response.
        /// </summary>
        public HeaderText c { get; set; }

        /// <summary>
        /// Format for narrative only response.
        /// </summary>
        public NarrativeText d { get; set; }
        
        /// <summary>
        /// Format for response with buttons
        /// </summary>
        public ButtonsField e { get; set; }

        /// <summary>
        /// Format for suggestion and buttons in one response.
        /// </summary>
        public SelectionsButtonsField f { get; set; }
    }
}
