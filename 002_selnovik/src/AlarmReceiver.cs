/*
 * Turns a broadcast that carries a JSON "message" extra into a system notification. OnReceive
 * deserializes the extra into an appmessage and passes its fields to SendNotification.
 * SendNotification parses the type to an integer and picks the intent the notification will open.
 * It wraps that intent in a one-shot PendingIntent and posts the notification under a fixed id.
 */
using System;


using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Newtonsoft.Json;



namespace selnovik
{
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver 
    {
        /// <summary>
        /// The "message" extra must hold JSON for appmessage, because a missing or unreadable extra
        /// fails here, outside the try that guards SendNotification.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            new mylogging().log("Alarm Recive");
            appmessage message = JsonConvert.DeserializeObject<appmessage>(intent.GetStringExtra("message"));
            string type = "";
            string title = "";
            string body = "";
            string url = "";
            type=message.t;
            title=message.title;
            body=message.body;
            url=message.url;
            SendNotification(type, title, body, url, context);
        }
        private void SendNotification(string type,string title, string messageBody,string url,Context context)
        {
            int t = 0;
            // TryParse leaves t at 0 when type is null or not a number, so such messages fall to
            // the else branch and open SplashActivity; e.g. "6" opens the message url, while "abc"
            // gives 0 and opens the splash screen.
            Int32.TryParse(type, out t);
            try
            {
                Intent notificationIntent;
                if (t == 1)
                {
                    Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.selnovik.de");
                    notificationIntent = new Intent(Intent.ActionView, uri);
                }
                else if (t == 6)
                {
                    Android.Net.Uri uri = Android.Net.Uri.Parse(url);
                    notificationIntent = new Intent(Intent.ActionView, uri);
                }
                
                else if (t == 5)
                {
                    notificationIntent = new Intent(context, typeof(AktivosActivity));
                    // With ClearTop, an instance of the target already in the task comes to the
                    // front and the activities above it are closed, instead of a second copy being
                    // stacked.
                    notificationIntent.AddFlags(ActivityFlags.ClearTop);
                }
                else if (t == 7)
                {
                    notificationIntent = new Intent(context, typeof(MiletorAktivity));
                    notificationIntent.AddFlags(ActivityFlags.ClearTop);
                }
                else
                {
                    notificationIntent = new Intent(context, typeof(SplashActivity));
                    notificationIntent.AddFlags(ActivityFlags.ClearTop);
                }
                // OneShot lets the pending intent fire only once, so a tap opens the chosen target
                // a single time.
                PendingIntent pendingIntent = PendingIntent.GetActivity(context, 0, notificationIntent, PendingIntentFlags.OneShot);
                Notification.Builder notificationBuilder = new Notification.Builder(context)
                        .SetDefaults(NotificationDefaults.Sound | NotificationDefaults.Vibrate)
                        .SetSmallIcon(Resource.Drawable.worldlogo)
                        .SetContentTitle(title)
                        .SetContentText(messageBody)
                        .SetAutoCancel(true)
                        .SetContentIntent(pendingIntent);
                NotificationManager notificationManager = (NotificationManager)NotificationManager.FromContext(context);
                // Every notification uses id 0, so a new alarm replaces the one still shown
                // instead of adding a second.
                notificationManager.Notify(0, notificationBuilder.Build());
            }
            catch (Exception e)
            {
                // A failure while building or posting is only logged; the user sees nothing.
                new mylogging().log("SNF "+e.Message);
            }
        }
    }
}
