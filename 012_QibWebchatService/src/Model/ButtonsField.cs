/*
 * Response shape: prompt text followed by groups of quick-reply buttons.
 */
namespace QibWebchatService.Model
{
    public class ButtonsField
    {
        public string text { get; set; }
        public ButtonsGroupField[] quick_replies { get; set; }
    }
}
