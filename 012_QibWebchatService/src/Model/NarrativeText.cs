/*
 * Holds a single text value for a narrative part of a response.
 */
namespace QibWebchatService.Model
{
    public class NarrativeText
    {
        public string text { get; set; }
    }
}
