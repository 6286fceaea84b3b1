/*
 * Shows the user's balance and offers a RevMob rewarded video, but only while the server reports
 * no reload period. The server is asked each time the screen starts or resumes, and its answer
 * turns the start button on or off. Clicking the button starts a RevMob session. Its listener
 * creates the rewarded video, whose own listener plays it once loaded. When the video completes,
 * the view is reported to the server, a reminder alarm may be set, and the screen switches to
 * KontoActivity. Both listeners reach the video and its listener through static fields, so the
 * video listener must exist before the session starts.
 */
using System;

using Android.App;
using Android.OS;
using Com.Revmob.Ads.Interstitial;
using Com.Revmob;
using Android.Views;
using Firebase.Messaging;
using Firebase.Iid;
using StoreCredentials;
using Xamarin.Forms;
using System.Net;
using Newtonsoft.Json;
using Android.Net;
using Android.Content;
using Android.Widget;
using Button = Android.Widget.Button;


namespace selnovik
{
    [Activity(Label = "Aktivos", Theme = "@style/Theme.DesignDemo")]
    public class AktivosActivity : Activity
    {
        /// <summary>
        /// Static, so it is shared by every instance. OnCreate overwrites it from the launching
        /// intent.
        /// </summary>
        public static int balance;
        Activity currentActivity;
        /// <summary>
        /// Static so the nested listener classes can reach it without an activity instance. It
        /// holds the video created on the last successful session start.
        /// </summary>
        private static RevMobFullscreen rewardedVideo;
        CallbackStartSessionListener                startSessionListener;
        /// <summary>
        /// Static for the same reason. CallbackStartSessionListener reads it when it creates the
        /// rewarded video.
        /// </summary>
        private static CallbackVideoRewarded    videoRewardedAdListener;

        public static TextView txt_balance;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // GetIntExtra returns 0 when the launching intent has no "balance" extra.
            balance = Intent.GetIntExtra("balance",0);

            base.OnCreate(savedInstanceState);

            // Initializes Xamarin.Forms so that this native activity can use DependencyService in
            // loadData and Forms.Context in Remind.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            SetContentView(Resource.Layout.Aktivos);

            //toggle behaviour loading/ plaing
            var btn = FindViewById<Button>(Resource.Id.btnStart);

            txt_balance = FindViewById<TextView>(Resource.Id.txtBalance);
            // Appends the number to the label text from the layout. A label ending in a colon
            // followed by a balance of 250 shows the label, the colon and 250.
            txt_balance.Text = txt_balance.Text + balance.ToString();
            currentActivity = this;

            // The button stays disabled until loadData receives the server's answer.
            btn.Enabled = false;
            btn.Text = "Reload wird geprüft";
            btn.Click += delegate
            {
                // Class:-onRevMobSessionIsStarted event will trigger callback object defined as Class:-CallbackStartSessionListener.
                // After Success of Class:-CallbackStartSessionListener calls a call back object defined as Class:-CallbackVideoRewarded to inform Video Events
                startSessionListener = new CallbackStartSessionListener(currentActivity);
                // Must be assigned before the session starts, because OnRevMobSessionIsStarted
                // passes this static field to CreateRewardedVideo.
                videoRewardedAdListener = new CallbackVideoRewarded(currentActivity);

                RevMob.StartWithListener(this, startSessionListener, "YOUR_REVMOB_APP_ID");

                btn.Text = "Video startet in kürze";
                // Disabled so that a second click cannot start another session while the video
                // loads.
                btn.Enabled = false;
            };

            var btn_konto = FindViewById<Button>(Resource.Id.btnKonto);
            btn_konto.Click += delegate
            {
                StartActivity(typeof(KontoActivity));
                // Finish removes this screen from the back stack, so pressing back from
                // KontoActivity does not return here.
                Finish();
            };
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Checks the reload state again so the button reflects the server whenever the screen
            // becomes visible.
            loadData();
        }

        protected override void OnResume()
        {
            base.OnResume();
            loadData();
        }

        /// <summary>
        /// Async void, so callers do not wait; the only result is the button state. Null
        /// credentials are sent as empty strings. Any failure is caught and shown as error text on
        /// the button: network errors, bad JSON, a null reply or a missing credentials service.
        /// </summary>
        public async void loadData()
        {
            var btn = FindViewById<Button>(Resource.Id.btnStart);
            ICredentialsService credentialsService = DependencyService.Get<ICredentialsService>();
            try
            {
                using (var client = new WebClient())
                {
                    var lastdatastring = await client.DownloadStringTaskAsync("http://www.selnovik.de/appapi/info.ashx?u=" + System.Uri.EscapeDataString(credentialsService.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(credentialsService.Password ?? "") + "&typ=aktivosvideo");
                    appdata appdata = JsonConvert.DeserializeObject<appdata>(lastdatastring);
                    // A reply without this field deserializes to false, which enables the button.
                    if (!appdata.isinReloadvideoaktivos)
                    {
                        btn.Enabled = true;
                        btn.Text = "Video zeigen";
                    }
                    else {
                        btn.Enabled = false;
                        // Only hours and minutes are shown. A reload end at 14:05 becomes "Reload
                        // aktiv bis 14:05 Uhr".
                        btn.Text = "Reload aktiv bis " + appdata.Reloadvideoaktivos.ToString("HH:mm") + " Uhr";
                    }
                }
            }
            catch (Exception ex)
            {
                btn.Text = "Es ist ein Fehler aufgetreten.";
            }
        }
        /// <summary>
        /// Handles the session start. On success it creates the rewarded video for the stored
        /// activity with the static video listener. On failure it only logs, so the button stays
        /// disabled with its "starting soon" text.
        /// </summary>
        class CallbackStartSessionListener : Com.Revmob.RevMobAdsListener 
        {
            Android.App.Activity currentActivity;

            public CallbackStartSessionListener(Android.App.Activity currentActivity)
            {
                System.Console.WriteLine("CallbackStartSessionListener");
                this.currentActivity = currentActivity;
            }
            public override void OnRevMobSessionIsStarted()
            {
                System.Console.WriteLine("Session started");
                rewardedVideo = RevMob.Session().CreateRewardedVideo(currentActivity, videoRewardedAdListener);
            }
            public override void OnRevMobSessionNotStarted(string message)
            {
                System.Console.WriteLine("RevMob session failed to start.");
            }
        }

        /// <summary>
        /// Plays the video as soon as it has loaded. On completion it runs Vergueten to the end,
        /// network call included, and then replaces the screen with KontoActivity. Load failures
        /// are only logged.
        /// </summary>
        class CallbackVideoRewarded : Com.Revmob.RevMobAdsListener
        {
            Android.App.Activity currentActivity;
            public CallbackVideoRewarded (Android.App.Activity currentActivity)
            {
                this.currentActivity = currentActivity;               
            }

            public override void OnRevMobRewardedVideoLoaded()
            {
                // Video has been loaded and is ready to play. Show the video.
                rewardedVideo.ShowVideo();
            }
            public override void OnRevMobRewardedVideoStarted()
            {
                // Video has been successfully started.
            }

            public override void OnRevMobRewardedVideoCompleted()
            {
                // Video has been completed. User should be rewarded.
                Vergueten();
                currentActivity.StartActivity(typeof(KontoActivity));
                currentActivity.Finish();
            }

            public override void OnRevMobRewardedVideoNotCompletelyLoaded()
            {
                System.Console.WriteLine("Rewarded Video not completely loaded.");
            }

            public override void OnRevMobAdNotReceived(string message)
            {
                System.Console.WriteLine("Rewarded Video failed to load.");
            }

            /// <summary>
            /// Wraps the title, body, url and type into an appmessage JSON extra and sets a
            /// one-shot broadcast to AlarmReceiver. Request code 0 with UpdateCurrent makes
            /// repeated calls reuse one PendingIntent, which updates its extras and replaces the
            /// pending alarm instead of adding another.
            /// </summary>
            public void Remind(DateTime dateTime, string title, string body, string url, int type)
            {
                appmessage appmessage = new appmessage();
                appmessage.t = type.ToString();
                appmessage.title = title;
                appmessage.body = body;
                appmessage.url = url;
            
                Intent intent = new Intent(Forms.Context, typeof(AlarmReceiver));
                intent.PutExtra("message", JsonConvert.SerializeObject(appmessage));
            
                PendingIntent pendingIntent = PendingIntent.GetBroadcast(Forms.Context, 0, intent, PendingIntentFlags.UpdateCurrent);
                var alarmManager = (AlarmManager)Forms.Context.GetSystemService(Context.AlarmService);
                // The delay is 30 × 60 × 1000 = 1,800,000 ms, or 30 minutes. ElapsedRealtime
                // counts time since boot, including sleep, but does not wake the device.
                alarmManager.Set(AlarmType.ElapsedRealtime, Android.OS.SystemClock.ElapsedRealtime() + 30 * 60 * 1000, pendingIntent);
            }
            /// <summary>
            /// Reports the completed video to the server with typ "aktivosvideoverg". A reminder
            /// follows only if no settings are saved or the saved video flag is set. Any exception
            /// is logged with the "remcall:" prefix and skips the reminder. This includes saved
            /// settings whose benachrichtigung is null.
            /// </summary>
            public void Vergueten()
            {
                var loging = new mylogging();
                loging.log("Verg:");
                ICredentialsService credentialsService = DependencyService.Get<ICredentialsService>();
                try
                {
                    using (var client = new WebClient())
                    {
                        // Firebase is initialized with the stored activity before the report is
                        // sent.
                        Firebase.FirebaseApp.InitializeApp(currentActivity);
                        var lastdatastring = client.DownloadString("http://www.selnovik.de/appapi/info.ashx?u=" + System.Uri.EscapeDataString(credentialsService.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(credentialsService.Password ?? "") + "&typ=aktivosvideoverg");
                        appdata appdata = JsonConvert.DeserializeObject<appdata>(lastdatastring);
                        var logins = appdata.loginsuccess;
                    }
                    var einst = new einstellungen();
                    var daten = einst.Einstellungenlesen();

                    // A null value means Einstellungenspeichern has never stored settings, so
                    // reminders default to on.
                    if (daten == null || daten.benachrichtigung.video == true) Remind(DateTime.Now, "Aktivos", "Schau dir jetzt ein neues Video an", "", 5);
                }
                catch (Exception ex)
                {
                    loging.log("remcall:"+ex.Message);
                }
            }
        }
    }
}
