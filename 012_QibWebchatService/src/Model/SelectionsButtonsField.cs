/*
 * Response shape: prompt text followed by one flat array of quick-reply buttons.
 */
namespace QibWebchatService.Model
{
    public class SelectionsButtonsField
    {
        public string text { get; set; }
        public QuickReplies[] quick_replies { get; set; }
    }
}
