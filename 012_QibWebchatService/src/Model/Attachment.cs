/*
 * JSON shape pairing an attachment type string with its payload object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QibWebchatService.Model
{
    public class Attachment
    {
        public string type { get; set; }
        public Payload payload { get; set; }
    }
}
