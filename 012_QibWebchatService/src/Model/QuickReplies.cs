/*
 * One button entry with header, title, payload and a group identifier string.
 */
namespace QibWebchatService.Model
{
    public class QuickReplies
    {
        public string header { get; set; }
        public string title { get; set; }
        public string payload { get; set; }

        public string GroupID {get;set;}

    }
}
