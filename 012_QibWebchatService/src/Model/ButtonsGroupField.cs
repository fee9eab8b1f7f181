/*
 * A labelled group holding an array of quick-reply button entries.
 */
namespace QibWebchatService.Model
{
    public class ButtonsGroupField
    {
        public string text { get; set; }
        public QuickReplies[] buttonsValue { get; set; }
    }
}
