/*
 * Data shapes for the server's JSON reply read by the video screens, also used for the settings
 * snapshot that einstellungen stores on the device.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
namespace selnovik
{
    /// <summary>
    /// Missing fields keep their defaults. A reply without isinReloadvideoaktivos reads as false,
    /// meaning no reload. Reloadvideoaktivos stays DateTime.MinValue, and the lists and
    /// benachrichtigung stay null.
    /// </summary>
    public class appdata
    {
        [JsonProperty("loginsuccess")]
        public bool loginsuccess { get; set; }
        [JsonProperty("userid")]
        public int userid { get; set; }
        [JsonProperty("selnovik")]
        public string selnovik { get; set; }
        [JsonProperty("guthaben")]
        public string guthaben { get; set; }
        [JsonProperty("token")]
        public string token { get; set; }
        [JsonProperty("aktivos")]
        public string aktivos { get; set; }
        [JsonProperty("Reloadvideoaktivos")]
        public DateTime Reloadvideoaktivos { get; set; }
        [JsonProperty("isinReloadvideoaktivos")]
        public bool isinReloadvideoaktivos { get; set; }
        [JsonProperty("netzistransaktionen")]
        public List<ntrans> netzistransaktionen { get; set; }
        [JsonProperty("guthabentransaktionen")]
        public List<gtrans> guthabentransaktionen { get; set; }
        [JsonProperty("fcmtopics")]
        public List<fcmtopic> fcmtopics { get; set; }
        [JsonProperty("benachrichtigung")]
        public benachrichtigungen benachrichtigung { get; set; }
        [JsonProperty("listsitebenachrichtigung")]
        public List<sitebenachrichtigung> listsitebenachrichtigung { get; set;}
    }
    /// <summary>
    /// The nested classes have no JsonProperty attributes. Json.NET matches their property names to
    /// JSON keys, ignoring case when there is no exact match.
    /// </summary>
    public class sitebenachrichtigung
    {
        public string seite { get; set; }
        public int id { get; set; }
        public bool recive { get; set; }
    }
    public class benachrichtigungen
    {
        public bool ssv { get; set; }
        /// <summary>
        /// Vergueten checks this flag in saved settings before setting a reminder.
        /// </summary>
        public bool video { get; set; }
    }
    public class fcmtopic
    {
        public string topic { get; set; }
        public bool recive { get; set; }
    }
    public class ntrans
    {
        public DateTime datum { get; set; }
        /// <summary>
        /// Amounts are decimal, so values like 0.10 are kept exactly.
        /// </summary>
        public decimal selnovik { get; set; }
        public string text { get; set; }
        public string an { get; set; }
    }

    public class gtrans
    {
        public DateTime datum { get; set; }
        public decimal guthaben { get; set; }
        public string text { get; set; }
    }
}
