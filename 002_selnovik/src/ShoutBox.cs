/*
 * Json.NET data shapes for a shout box: a message, a login request with user name and password,
 * and a login reply carrying a token and its expiry.
 */
using Newtonsoft.Json;
namespace selnovik
{
    /// <summary>
    /// Every field is kept as a string, Date included, so no date parsing happens here.
    /// </summary>
    public class ShoutMessage
    {
        [JsonProperty("ShoutBoxMessageID")]
        public string ShoutBoxMessageID { get; set; }

        [JsonProperty("UserDisplayName")]
        public string UserDisplayName { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        [JsonProperty("Date")]
        public string Date { get; set; }

        [JsonProperty("Token")]
        public string Token { get; set; }

        [JsonProperty("Error")]
        public string Error { get; set; }
    }


    public class ShoutLogin
    {
        [JsonProperty("Username")]
        public string Username { get; set; } 

        [JsonProperty("Password")]
        public string Password { get; set; }
    }

    public class ShoutLoginReturn
    {
        [JsonProperty("Success")]
        public string Success { get; set; }

        [JsonProperty("Token")]
        public string Token { get; set; }

        /// <summary>
        /// Parsed into a DateTime. If the reply omits it, it stays DateTime.MinValue.
        /// </summary>
        [JsonProperty("TokenEnd")]
        public System.DateTime TokenEnd { get; set; }

        /// <summary>
        /// The lowercase property still binds to the JSON key "Error" through the attribute.
        /// </summary>
        [JsonProperty("Error")]
        public string error { get; set; }

    }
    
}
