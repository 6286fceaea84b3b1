/*
 * Offers an AdMob rewarded video after the same server check for a reload period. Each start,
 * resume or click on the load button calls loadData. When the server reports no reload period,
 * loadData calls loadVideo. loadVideo makes this activity the ad's listener, starts a load unless
 * one is running or done, and hooks the start button to show the ad. The ad callbacks do the rest:
 * loading enables the button, failure shows an error, a reward is reported to the server with a
 * possible reminder, and closing moves to KontoActivity. A lock-guarded flag keeps loads from
 * overlapping.
 */
using System;

using Android.App;
using Android.OS;
using Android.Gms.Ads.Reward;
using Android.Gms.Ads;
using Com.Miletor.Ads.Fullscreen;
using Com.Miletor.Core;
using Com.Miletor.Ads;
using Newtonsoft.Json;
using StoreCredentials;
using Xamarin.Forms;
using System.Net;
using System.Net.Http;
using Android.Content;
using Android.Views;
using Android.Widget;
using Button = Android.Widget.Button;

namespace selnovik
{
    /// <summary>
    /// Rotation and screen-size changes do not recreate the screen. OnCreate does not rerun, and
    /// the ad, the flag and the button handlers survive.
    /// </summary>
    [Activity(Label = "Aktivos", Theme = "@style/Theme.DesignDemo", MainLauncher = false, Icon = "@drawable/icon",
    ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MiletorAktivity : Activity, IRewardedVideoAdListener
    {
        static readonly string AD_UNIT_ID = "YOUR_ADMOB_REWARDED_AD_UNIT_ID";

        // Flags to track the state of loading the RewardVideoAd.
        static readonly object _lock = new object();
        /// <summary>
        /// True from LoadAd until AdMob reports success or failure.
        /// </summary>
        bool _isRewardedVideoLoading;
        public IRewardedVideoAd RewardedVideoAd { get; set; }
        public static bool isrewvideoloaded = false;
        protected IRewardedVideoAd _rewardedVideoAd;
        Android.App.Activity currentActivity;

        public static Button btnRevmob;
        /// <summary>
        /// Holds the delegate attached in loadVideo so the next call can detach it.
        /// </summary>
        EventHandler showVideo;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            currentActivity = this;
            SetContentView (Resource.Layout.Aktivas_miletor);

            Xamarin.Forms.Forms.Init(this, savedInstanceState);           

            var btn = FindViewById<Button>(Resource.Id.btnStart);
            btn.Enabled = false; 
            btn.Text = "Reload wird geprüft";
            // This handler stays attached for the screen's life. After loadVideo, a click runs it
            // first and then showVideo, so the ad shows and the button is disabled.
            btn.Click += delegate
            {
                btn.Text = "Video startet in kürze";
                btn.Enabled = false;
            };

            var btn_konto = FindViewById<Button>(Resource.Id.btnKonto);
            btn_konto.Click += delegate
            {
                this.StartActivity(typeof(KontoActivity));
                this.Finish();
            };

            var btn_loadvideo = FindViewById<Button>(Resource.Id.btnLoadVideo);
            btn_loadvideo.Click += delegate
            {
                loadData();
            };
        }

        protected override void OnStart()
        {
            base.OnStart();
            loadData();
        }

        protected override void OnResume()
        {
            base.OnResume();
            loadData();
        }

        /// <summary>
        /// Unlike the check in AktivosActivity, a free slot starts a load instead of enabling the
        /// button. The button stays disabled until OnRewardedVideoAdLoaded. Any exception shows
        /// error text.
        /// </summary>
        public async void loadData()
        {
            var btn = FindViewById<Button>(Resource.Id.btnStart);
            try
            {
                ICredentialsService credentialsService = DependencyService.Get<ICredentialsService>();                
                using (var client = new WebClient())
                {
                    var lastdatastring = await client.DownloadStringTaskAsync("http://www.selnovik.de/appapi/info.ashx?u=" + System.Uri.EscapeDataString(credentialsService.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(credentialsService.Password ?? "") + "&typ=aktivosvideo");                    
                    appdata appdata = JsonConvert.DeserializeObject<appdata>(lastdatastring);
                    if (!appdata.isinReloadvideoaktivos)
                    {
                        btn.Text = "Video wird geladen. Bitte warten";                        
                        loadVideo();
                    }
                    else
                    {
                        btn.Enabled = false;
                        btn.Text = "Reload aktiv bis " + appdata.Reloadvideoaktivos.ToString("HH:mm") + " Uhr";
                    }
                }                
            }
            catch (Exception ex)
            {
                btn.Text = "Es ist ein Fehler aufgetreten.";
            }
        }
        public void loadVideo()
        {
            RewardedVideoAd = MobileAds.GetRewardedVideoAdInstance(this);
            // The listener is set before loading, so load callbacks reach this screen.
            RewardedVideoAd.RewardedVideoAdListener = this;
            LoadRewardedVideoAd();

            var btn = FindViewById<Button>(Resource.Id.btnStart);
            // Detaching the previous delegate keeps repeated calls from stacking show handlers. On
            // the first call showVideo is null and removing it does nothing.
            btn.Click -= showVideo;
            btn.Click += showVideo = delegate
            {
                ShowRewardedVideo();
            };
        }
        /// <summary>
        /// Shows the ad only once it has loaded. If an ad instance exists but is not loaded yet,
        /// nothing happens. The "not loaded" text appears only when there is no ad instance.
        /// </summary>
        public void ShowRewardedVideo()
        {
            if (RewardedVideoAd != null)
            {
                if (RewardedVideoAd.IsLoaded)
                {

                    RewardedVideoAd.Show();
                }
            }
            else
            {
                var btn = FindViewById<Button>(Resource.Id.btnStart);
                btn.Text = "Video nicht geladen";
            }
        }

        /// <summary>
        /// Requires RewardedVideoAd, which loadVideo sets. The check skips a load while one is
        /// running or an ad is already loaded, so repeated calls from OnStart, OnResume and the
        /// load button send no duplicate requests.
        /// </summary>
        public void LoadRewardedVideoAd()
        {
            lock (_lock)
            {
                if (!_isRewardedVideoLoading && !RewardedVideoAd.IsLoaded)
                {
                    _isRewardedVideoLoading = true;

                    string username = "Sam";
                    // If the credentials lookup throws, the initial name stays. A null UserName
                    // from the service is passed on as it is.
                    try
                    {
                        ICredentialsService credentialsService = DependencyService.Get<ICredentialsService>();
                        username = credentialsService.UserName;
                    }
                    catch (Exception ex)
                    {
                    }


                    RewardedConfig rewardedconfig = new RewardedConfig();
                    rewardedconfig.ButtonColor = "#ffffff";
                    rewardedconfig.ButtonText = "App Install";
                    rewardedconfig.Postback = "Samuel";
                    rewardedconfig.Categories = "Categories";
                    rewardedconfig.Mute = false;
                    rewardedconfig.ProgressType = "clock";
                    rewardedconfig.ProgressColor = "#ffffff";
                    rewardedconfig.VideoLength = "default";
                    rewardedconfig.Orientation = "automatic";

                    RewardedServerSidePostback rewardedserversideback = new RewardedServerSidePostback();
                    rewardedserversideback.RewardsTransactionId = "your_rewardsTransactionId";
                    rewardedserversideback.RewardsUserId = "Sam";
                    rewardedserversideback.RewardsRewardTypeCurrency = "eur";
                    rewardedserversideback.RewardsAmountRewarded = "1";
                    rewardedserversideback.RewardsCustomParameter = "test";

                    Bundle zusatz = new Bundle();
                    zusatz.PutBoolean("_noRefresh", true);
                    zusatz.PutSerializable("MiletorConfiguration", rewardedconfig);
                    zusatz.PutSerializable("MiletorRewardPostback", rewardedserversideback);


                    //AdMob configuration
                    AdRequest request = new AdRequest.Builder()
                        .Build();

                    // UserId is set before LoadAd so it applies to this request.
                    RewardedVideoAd.UserId = username;
                    RewardedVideoAd.LoadAd(AD_UNIT_ID, request);
                }
            }
        }

        /// <summary>
        /// AdMob calls this when the user earns the reward.
        /// </summary>
        public void OnRewarded(IRewardItem reward)
        {
            Vergueten();
        }

        /// <summary>
        /// Same as the reminder in AktivosActivity. Both use request code 0 and AlarmReceiver, so a
        /// reminder set from either screen replaces one pending from the other.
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
            alarmManager.Set(AlarmType.ElapsedRealtime, Android.OS.SystemClock.ElapsedRealtime() + 30 * 60 * 1000, pendingIntent);
        }

        /// <summary>
        /// Same as the report in AktivosActivity, but every exception is ignored with no logging.
        /// </summary>
        public void Vergueten()
        {
            ICredentialsService credentialsService = DependencyService.Get<ICredentialsService>();
            try
            {
                using (var client = new WebClient())
                {
                    Firebase.FirebaseApp.InitializeApp(currentActivity);
                    var lastdatastring = client.DownloadString("http://www.selnovik.de/appapi/info.ashx?u=" + System.Uri.EscapeDataString(credentialsService.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(credentialsService.Password ?? "") + "&typ=aktivosvideoverg");
                    appdata appdata = JsonConvert.DeserializeObject<appdata>(lastdatastring);
                }
                var einst = new einstellungen();
                var daten = einst.Einstellungenlesen();

                // Type 7 marks reminders set from this screen. AktivosActivity uses 5.
                if (daten == null || daten.benachrichtigung.video == true) Remind(DateTime.Now, "Aktivos", "Schau dir jetzt ein neues Video an", "", 7);                
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves to KontoActivity whenever the ad closes, whether or not a reward was earned.
        /// </summary>
        public void OnRewardedVideoAdClosed()
        {
            this.StartActivity(typeof(KontoActivity));
            this.Finish();
        }

        /// <summary>
        /// Clearing the flag lets a later call retry. The button stays disabled with the error
        /// text.
        /// </summary>
        public void OnRewardedVideoAdFailedToLoad(int errorCode)
        {
            lock (_lock)
            {
                _isRewardedVideoLoading = false;
            }

            var btn = FindViewById<Button>(Resource.Id.btnStart);
            btn.Text = "Fehler beim Laden. Versuch es später nochmal.";
        }


        public void OnRewardedVideoAdLeftApplication()
        {
        }


        /// <summary>
        /// Clearing the flag ends the load guard. Only now does the button become clickable.
        /// </summary>
        public void OnRewardedVideoAdLoaded()
        {
            lock (_lock)
            {
                _isRewardedVideoLoading = false;
            }

            var btn = FindViewById<Button>(Resource.Id.btnStart);
            btn.Text = "Video anzeigen";
            btn.Enabled = true;
        }

        public void OnRewardedVideoAdOpened()
        {
        }

        public void OnRewardedVideoStarted()
        {
        }

    }
}
