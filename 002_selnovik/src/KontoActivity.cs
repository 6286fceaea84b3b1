/*
 * Shows the signed-in user's account: balances and two transaction tables from the web API, plus a
 * banner ad, a navigation drawer and buttons that open the video activities. OnStart and OnResume
 * both reload the banner and call loadData. loadData sends the stored credentials and Firebase
 * token, then either fills the views or clears the credentials and returns to LoginActivity. The
 * Google rewarded-video members share a lock-guarded loading flag between LoadRewardedVideoAd and
 * the ad listener callbacks. The nested RevMob listeners report events through synchronous HTTP
 * GETs and touch the static button and flag fields.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Util;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using System.IO;
using Newtonsoft.Json;
using System.Linq.Expressions;
using Firebase.Iid;
using Android.Gms.Ads.Reward;
using Android.Gms.Ads;
using Android;
using Com.Revmob;
using Com.Revmob.Ads.Interstitial;

namespace selnovik
{
    [Activity(Label = "Konto", MainLauncher = false, Icon = "@drawable/icon", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class KontoActivity : AppCompatActivity, IRewardedVideoAdListener
    {
        /// <summary>
        /// Ad unit passed to LoadAd in LoadRewardedVideoAd; loadGoogleAd declares a local of the
        /// same name that shadows it.
        /// </summary>
        private static String AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        protected IRewardedVideoAd _rewardedVideoAd;

        /// <summary>
        /// True from the moment a rewarded-video request is sent until OnRewardedVideoAdLoaded or
        /// OnRewardedVideoAdFailedToLoad clears it, so LoadRewardedVideoAd does not start a second
        /// request while one is pending.
        /// </summary>
        private bool _isRewardedVideoLoading;

        /// <summary>
        /// Guards _isRewardedVideoLoading; being static, it is shared by every KontoActivity
        /// instance.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Set by loadVideo. ShowRewardedVideo checks it for null, but LoadRewardedVideoAd
        /// dereferences it directly, so loadVideo must run before any other rewarded-video call.
        /// </summary>
        public IRewardedVideoAd RewardedVideoAd { get; set; }

        private Activity currentActivity;
        CallbackVideoRewarded videoRewardedAdListener;
        CallbackStartSessionListener startSessionListener;


        /// <summary>
        /// RevMob session listener; its callbacks only report session start or failure through
        /// mylogging and never use the activity they store.
        /// </summary>
        private class CallbackStartSessionListener : RevMobAdsListener
        {
            private Android.App.Activity currentActivity;

            public CallbackStartSessionListener(Android.App.Activity currentActivity)
            {
                mylogging("CallbackStartSessionListener");
                this.currentActivity = currentActivity;
                
            }

            public override void OnRevMobSessionIsStarted()
            {
                mylogging("Session started");
              
            }

            public override void OnRevMobSessionNotStarted(string error)
            {
                mylogging("RevMob session failed to start.");
            }
            /// <summary>
            /// Sends token as a query parameter of a GET and disposes the response unread;
            /// GetResponse blocks and throws on network or HTTP errors, which reach whichever
            /// callback called it.
            /// </summary>
            private void mylogging(string token)
            {
                HttpWebRequest request = WebRequest.Create("http://test.evvevex.de/app.aspx?t=" + token) as HttpWebRequest;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                }
            }
        }

        /// <summary>
        /// RevMob rewarded-video listener; it reaches the UI only through KontoActivity's static
        /// fields, which a nested class can use without an instance of the outer class.
        /// </summary>
        private class CallbackVideoRewarded : RevMobAdsListener
        {
            private Android.App.Activity currentActivity;

            public CallbackVideoRewarded(Android.App.Activity currentActivity)
            {
                this.currentActivity = currentActivity;
                mylogging("CallbackVideoRewarded");
            }

            public override void OnRevMobRewardedVideoLoaded()
            {
                // btnRevmob is static and set in both OnCreate and OnResume, so this relabels the
                // button of the most recently created or resumed KontoActivity.
                btnRevmob.Text = "Video zeigen";
              
            }

            public override void OnRevMobRewardedVideoStarted()
            {
                mylogging("Rewarded Video started.");
            }

            public override void OnRevMobRewardedVideoCompleted()
            {
                // Completion, like a partial load below, clears the shared static flag.
                isrewvideoloaded = false;
                mylogging("Rewarded Video completed.");
            }

            public override void OnRevMobRewardedVideoNotCompletelyLoaded()
            {
                isrewvideoloaded = false;
                mylogging("Rewarded Video not completely loaded.");
            }

            public override void OnRevMobAdNotReceived(string error)
            {
                mylogging("Rewarded Video failed to load.");
            }
            private void mylogging(string token)
            {
                HttpWebRequest request = WebRequest.Create("http://test.evvevex.de/app.aspx?t=" + token) as HttpWebRequest;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                }
            }
        }

        RevMobFullscreen rewardedVideo;
        /// <summary>
        /// Static fields are shared across instances and are read or written by the nested listener
        /// classes.
        /// </summary>
        public static bool isrewvideoloaded = false;
        /// <summary>
        /// Static so that CallbackVideoRewarded can change its label; OnResume looks it up again so
        /// that it refers to the current layout.
        /// </summary>
        public static Android.Widget.Button btnRevmob;
        public static Android.Widget.Button btnMileTor;
        public static Android.Widget.Button btnRevmob2;

        DrawerLayout drawerLayout;
        NavigationView navigationView;
        /// <summary>
        /// Sets up the layout, Xamarin.Forms and Firebase before wiring buttons, toolbar and
        /// drawer. Forms.Init has to run before the DependencyService lookups in the logout handler
        /// and in loadData.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            mylogging("Konto");
            base.OnCreate(savedInstanceState);
            currentActivity = this;
            SetContentView(Resource.Layout.Konto);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            mylogging("create Konto");
            Firebase.FirebaseApp.InitializeApp(this);

           
            btnMileTor = FindViewById<Button>(Resource.Id.btnladeMiletorVideo);
            // Each button only launches another activity; both RevMob buttons open the same
            // AktivosActivity.
            btnMileTor.Click += (e, t) =>
            {
                StartActivity(typeof(MiletorAktivity));
            };

            btnRevmob = FindViewById<Button>(Resource.Id.btnladeRevmobVideo);
            btnRevmob.Click += (e, t) =>
            {
                StartActivity(typeof(AktivosActivity));
            };

            btnRevmob2 = FindViewById<Button>(Resource.Id.btnladeRevmobVideo2);
            btnRevmob2.Click += (e, t) =>
            {
                StartActivity(typeof(AktivosActivity));  
            };

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // Shows the home button with the menu icon; OnOptionsItemSelected turns a tap on it
            // into opening the drawer.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            // Marks the tapped item checked and dispatches on its resource id. The drawer is
            // closed for every item, including nav_konto, which stays on this screen.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);

                //react to click here and swap fragments or navigate
                int id;
                id = e.MenuItem.ItemId;
                switch (id)
                {
                    case Resource.Id.nav_fhwestfalen:
                        this.StartActivity(typeof(ShoutboxActivity));
                        break;
                    case Resource.Id.nav_einstellungen:
                        this.StartActivity(typeof(EinstellungenActivity));
                        break;
                    case Resource.Id.nav_selnovik:
                        Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.selnovik.de");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        this.StartActivity(intent);
                        break;
                    case Resource.Id.nav_impressum:
                        Android.Net.Uri uriim = Android.Net.Uri.Parse("http://www.selnovik.de/Impressum.aspx");
                        Intent intentim = new Intent(Intent.ActionView, uriim);
                        this.StartActivity(intentim);
                        break;
                    case Resource.Id.nav_logout:
                        // Logout deletes the stored credentials before opening LoginActivity, so
                        // checkLogin there finds none on resume and does not forward the user back
                        // here; Finish takes this screen off the back stack.
                        var authinfo = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
                        authinfo.DeleteCredentials();
                        this.StartActivity(typeof(LoginActivity));
                        this.Finish();
                        break;
                    case Resource.Id.nav_konto:
                        break;
                }
                drawerLayout.CloseDrawers();
            };
        }





        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Home opens the drawer from its start edge; other items fall through to the
                    // base class.
                    drawerLayout.OpenDrawer((int)GravityFlags.Start);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Android calls OnStart and then OnResume on a normal launch, and both load the banner and
        /// the data, so the account request is sent twice in that case.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            Firebase.FirebaseApp.InitializeApp(this);
            loadGoogleAd();
            loadData();
        }
        protected override void OnResume()
        {
            // The buttons are looked up again before base.OnResume so that the static fields point
            // to this instance's views.
            btnRevmob = FindViewById<Button>(Resource.Id.btnladeRevmobVideo);

            btnMileTor = FindViewById<Button>(Resource.Id.btnladeMiletorVideo);

            base.OnResume();
            Firebase.FirebaseApp.InitializeApp(this);
            currentActivity = this;

            loadGoogleAd();
            loadData();
        }
        public override void OnBackPressed()
        {
            //Disable going back
        }
        public void loadRevmobVideo()
        {
        }
        /// <summary>
        /// Being async void, callers cannot await it; after the await, the code continues on the UI
        /// thread, where it touches the views. It sends the stored user name, password and Firebase
        /// token, each escaped, with action getKonto.
        /// </summary>
        public async void loadData()
        {
            var authinfo = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
            try
            {

                using (WebClient client = new WebClient())
                {
                    Firebase.FirebaseApp.InitializeApp(this);
                    // Missing credentials or a null Firebase token become empty parameters rather
                    // than failing before the request.
                    String s = await client.DownloadStringTaskAsync("http://www.selnovik.de/appapi/api.ashx?u=" + System.Uri.EscapeDataString(authinfo.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(authinfo.Password ?? "") + "&t=" + System.Uri.EscapeDataString(Firebase.Iid.FirebaseInstanceId.Instance.Token ?? "") + "&a=getKonto");
                    // A response that is not valid appdata JSON throws into the catch below, and
                    // the screen keeps its previous values.
                    appdata train = JsonConvert.DeserializeObject<appdata>(s);
                    // When loginsuccess is false, the server refused the stored credentials, so
                    // they are deleted and the user goes back to LoginActivity.
                    if (train.loginsuccess == true)
                    {
                        FindViewById<TextView>(Resource.Id.txtSelnovikGutschrieben).Text = train.selnovik;
                        FindViewById<TextView>(Resource.Id.txtEuroGutschrieben).Text = train.guthaben;
                        FindViewById<TextView>(Resource.Id.txtAktivosGutschrieben).Text = train.aktivos;

                        TableLayout tl = FindViewById<TableLayout>(Resource.Id.tblkontonetzis);
                        // Clearing first matters because loadData runs on every OnStart and
                        // OnResume; without it, each return to the screen would append another
                        // copy of the rows.
                        tl.RemoveAllViews();
                        List<ntrans> ns = train.netzistransaktionen;
                        List<gtrans> gs = train.guthabentransaktionen;
                        {
                            // The header spans two rows, date and text above and amount and
                            // counterpart below, matching the two data rows each transaction gets.
                            TableRow row = new TableRow(this);
                            TableRow row1 = new TableRow(this);
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "Datum";
                                row.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "Text";
                                row.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "Selnovik";
                                row1.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "AN/VON";
                                row1.AddView(nonam);
                            }
                            tl.AddView(row);
                            tl.AddView(row1);
                        }
                        // Each transaction takes three rows: date and text, then amount and
                        // counterpart, then an empty spacer row; e.g. two transactions give 2
                        // header rows plus 6 rows. A null list throws here after the balances are
                        // already set.
                        foreach (ntrans t in ns)
                        {
                            TableRow row = new TableRow(this);
                            TableRow row1 = new TableRow(this);
                            TableRow row2 = new TableRow(this);
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = t.datum.ToString("dd.MM.yyyy HH:mm");
                                row.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = t.text;
                                row.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                // N0 in de-DE groups thousands with dots and shows no decimals;
                                // e.g. 1234567 shows as 1.234.567.
                                nonam.Text = t.selnovik.ToString("N0", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE"));
                                row1.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = t.an;
                                row1.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "";
                                row2.AddView(nonam);
                            }
                            {
                                TextView nonam = new TextView(this);
                                nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                nonam.Text = "";
                                row2.AddView(nonam);
                            }
                            tl.AddView(row);
                            tl.AddView(row1);
                            tl.AddView(row2);
                        }

                        TableLayout tl1 = FindViewById<TableLayout>(Resource.Id.tblkontoeuro);
                        // The second table is cleared for the same reason; its header holds date
                        // and amount in one row and text in the next.
                        tl1.RemoveAllViews();
                        
                        {
                            TableRow row = new TableRow(this);

                            {
                                TableRow row1 = new TableRow(this);

                                {
                                    TextView nonam = new TextView(this);
                                    nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                    nonam.Text = "Datum";
                                    row.AddView(nonam);
                                }
                                {
                                    TextView nonam = new TextView(this);
                                    nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                    nonam.Text = "Euro";
                                    row.AddView(nonam);
                                }

                                {
                                    TextView nonam = new TextView(this);
                                    nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                    nonam.Text = "Text";
                                    row1.AddView(nonam);
                                }
                                tl1.AddView(row);
                                tl1.AddView(row1);
                                // Each balance transaction gives a date-and-amount row, a text row
                                // and an empty spacer row; the data cells are not centered, unlike
                                // the header and spacer cells.
                                foreach (gtrans t in gs)
                                {
                                    TableRow m = new TableRow(this);
                                    TableRow m1 = new TableRow(this);
                                    TableRow m2 = new TableRow(this);
                                    {
                                        TextView nonam = new TextView(this);
                                        nonam.Text = t.datum.ToString("dd.MM.yyyy HH:mm");
                                        m.AddView(nonam);
                                    }
                                    {
                                        TextView nonam = new TextView(this);
                                        // N4 in de-DE keeps four decimals after a comma; e.g.
                                        // 1234.5 shows as 1.234,5000.
                                        nonam.Text = t.guthaben.ToString("N4", System.Globalization.CultureInfo.CreateSpecificCulture("de-DE"));
                                        m.AddView(nonam);
                                    }

                                    {
                                        TextView nonam = new TextView(this);
                                        nonam.Text = t.text;
                                        m1.AddView(nonam);
                                    }
                                    {
                                        TextView nonam = new TextView(this);
                                        nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                        nonam.Text = "";
                                        m2.AddView(nonam);
                                    }
                                    {
                                        TextView nonam = new TextView(this);
                                        nonam.TextAlignment = Android.Views.TextAlignment.Center;
                                        nonam.Text = "";
                                        m2.AddView(nonam);
                                    }
                                    tl1.AddView(m);
                                    tl1.AddView(m1);
                                    tl1.AddView(m2);
                                }
                            }
                        }

                    }
                    else
                    {
                        authinfo.DeleteCredentials();
                        this.StartActivity(typeof(LoginActivity));
                        this.Finish();
                    }
                }
            }
            catch (Exception ex)
            {
                // Network errors, JSON errors, null lists and missing views all end here.
                mylogging("EX:" + ex.Message);
            }
        }


        private void mylogging(string token)
        {
        }

        /// <summary>
        /// Initializes Mobile Ads with the id held in the local AD_UNIT_ID, which shadows the
        /// static field, then requests a fresh banner for konto_adView; because it runs on every
        /// OnStart and OnResume, the banner is requested again on each return.
        /// </summary>
        public void loadGoogleAd()
        {
            String AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX";
            MobileAds.Initialize(ApplicationContext, AD_UNIT_ID);
            
            var konto_adView = FindViewById<AdView>(Resource.Id.konto_adView);
            
            var adRequest = new AdRequest.Builder().Build();
            konto_adView.LoadAd(adRequest);
        }

        /// <summary>
        /// Fetches the shared rewarded-video instance, registers this activity as its listener,
        /// starts a load and hooks the show button. Each call adds one more Click handler to the
        /// same button.
        /// </summary>
        public void loadVideo()
        {
            RewardedVideoAd = MobileAds.GetRewardedVideoAdInstance(this);
            RewardedVideoAd.RewardedVideoAdListener = this;
            LoadRewardedVideoAd();
            

            
            var showVideoButton = FindViewById<Button>(Resource.Id.loadGoogleAdButton);
            showVideoButton.Click += (e, t) =>  {
                // The label is set before the load state is checked; OnRewardedVideoAdLoaded sets
                // it again when an ad arrives.
                showVideoButton.Text = "bitte warten";
                ShowRewardedVideo();
            };
        }



        /// <summary>
        /// Requests a new ad only when none is loaded and none is in flight. The check and the flag
        /// set sit in one lock, so two calls cannot both start a request. Called from loadVideo and
        /// after an ad closes.
        /// </summary>
        public void LoadRewardedVideoAd()
        {
            lock (_lock)
            {
                if (!_isRewardedVideoLoading && !RewardedVideoAd.IsLoaded)
                {
                    _isRewardedVideoLoading = true;
                    Bundle extras = new Bundle();
                    extras.PutBoolean("_noRefresh", true);

                    var adRequest = new AdRequest.Builder().Build();
                    RewardedVideoAd.UserId = "demo-user";
                    RewardedVideoAd.LoadAd(AD_UNIT_ID, adRequest);
                }
            }
        }

        /// <summary>
        /// Only a loaded ad is shown, and a tap before loading finishes does nothing. Only a null
        /// RewardedVideoAd, which means loadVideo never ran, changes the button text.
        /// </summary>
        public void ShowRewardedVideo()
        {
            if (RewardedVideoAd != null)
            {
                if (RewardedVideoAd.IsLoaded)
                {
                    RewardedVideoAd.Show();
                }
            }else
            {
                var showVideoButton = FindViewById<Button>(Resource.Id.loadGoogleAdButton); 
                showVideoButton.Text = "Video leer";
                
            }
        }


        public void OnRewarded(IRewardItem reward)
        {
        }

        /// <summary>
        /// Starts loading the next ad as soon as one closes, so a later tap can show it without
        /// waiting.
        /// </summary>
        public void OnRewardedVideoAdClosed()
        {
            LoadRewardedVideoAd();
        }

        public void OnRewardedVideoAdFailedToLoad(int errorCode)
        {
            // Clearing the flag lets the next LoadRewardedVideoAd call try again; nothing here
            // retries on its own.
            lock (_lock)
            {
                _isRewardedVideoLoading = false;
            }
        }

        public void OnRewardedVideoAdLeftApplication()
        {
        }

        public void OnRewardedVideoAdLoaded()
        {
            // The flag is cleared under the same lock that LoadRewardedVideoAd holds, then the
            // show button is relabelled.
            lock (_lock)
            {
                _isRewardedVideoLoading = false;
            }
            var showVideoButton = FindViewById<Button>(Resource.Id.loadGoogleAdButton); 
            showVideoButton.Text = "Video anzeigen";
        }

        public void OnRewardedVideoAdOpened()
        {
        }

        public void OnRewardedVideoStarted()
        {
        }
    }
}
