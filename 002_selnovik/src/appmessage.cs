/*
 * Payload that Remind serializes into the alarm intent's "message" extra for AlarmReceiver. Field
 * t carries the numeric type as text.
 */
using Newtonsoft.Json;

namespace selnovik
{
    public class appmessage
    {
        [JsonProperty("t")]
        public string t { get; set; }
        [JsonProperty("title")]
        public string title { get; set; }
        [JsonProperty("body")]
        public string body { get; set; }
        [JsonProperty("url")]
        public string url { get; set; }
    }   
}
