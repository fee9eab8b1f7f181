using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QibWebchatService.Model
{
    /// <summary>
    /// Storage object for user suggestions
    /// </summary>
    public class SuggestionText
    {
        /// <summary>
        /// Suggestion text offered to the user.
        /// </summary>
        public string suggestion { get; set; }
    }
}
