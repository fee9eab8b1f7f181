/*
 * Holds a single text value for a header part of a response.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QibWebchatService.Model
{
    public class HeaderText
    {
        public string text { get; set; }
    }
}
