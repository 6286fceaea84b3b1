/*
 * Runs the shoutbox screen: a chat list fed over a Socket.IO connection, plus a table that turns
 * typed codes into inline smiley images. On create, the activity binds an adapter to the shared
 * shouts list, then fetches a token from the web API with the stored credentials, and only after
 * that opens the socket, so the listener keyed by the token can be registered. Socket events
 * arrive off the UI thread, and both AddMessage overloads marshal onto it before touching the list
 * and adapter. Sending reuses the token, fetching it again first when it is still empty, and emits
 * the shout as a JSON string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using Android.Content;
using Android.Content.PM;
using Quobject.SocketIoClientDotNet.Client;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quobject.EngineIoClientDotNet.ComponentEmitter;
using Android.Net;
using Debug = System.Diagnostics.Debug;

namespace selnovik
{
    /// <summary>
    /// Maps each typed smiley code to a drawable resource id; codes are matched as literal
    /// substrings, so bracketed words and punctuation sequences are handled alike.
    /// </summary>
    static class smilies
    {
        /// <summary>
        /// Filled once by the static constructor on first use of the class; it is a public mutable
        /// field, so entries added to it later also take part in AddSmiles.
        /// </summary>
        public static Dictionary<string, int> dicsmilies;
        static smilies()
        {
            var _dicsmilies = new Dictionary<string, int>();
            _dicsmilies.Add("[angry]", Resource.Drawable.angry);
            _dicsmilies.Add("[biggrin]", Resource.Drawable.biggrin);
            _dicsmilies.Add("[blink]", Resource.Drawable.blink);
            _dicsmilies.Add("[blush]", Resource.Drawable.blush);
            _dicsmilies.Add("[bored]", Resource.Drawable.bored);
            _dicsmilies.Add("[confused]", Resource.Drawable.confused);
            _dicsmilies.Add("[cool]", Resource.Drawable.cool);
            _dicsmilies.Add("[crying]", Resource.Drawable.crying);
            _dicsmilies.Add("[cursing]", Resource.Drawable.cursing);
            _dicsmilies.Add("[drool]", Resource.Drawable.drool);
            _dicsmilies.Add("[flapper]", Resource.Drawable.flapper);
            _dicsmilies.Add("[glare]", Resource.Drawable.glare);
            _dicsmilies.Add("[huh]", Resource.Drawable.huh);
            _dicsmilies.Add("[laugh]", Resource.Drawable.laugh);
            _dicsmilies.Add("[lol]", Resource.Drawable.lol);
            _dicsmilies.Add("[love]", Resource.Drawable.love);
            _dicsmilies.Add("[mad]", Resource.Drawable.mad);
            _dicsmilies.Add("[mellow]", Resource.Drawable.mellow);
            _dicsmilies.Add("[omg]", Resource.Drawable.omg);
            _dicsmilies.Add("[rolleyes]", Resource.Drawable.rolleyes);
            _dicsmilies.Add("[sad]", Resource.Drawable.sad);
            _dicsmilies.Add("[scared]", Resource.Drawable.scared);
            _dicsmilies.Add("[sleep]", Resource.Drawable.sleep);
            _dicsmilies.Add("[smile]", Resource.Drawable.smile);
            _dicsmilies.Add("[sneaky]", Resource.Drawable.sneaky);
            _dicsmilies.Add("[thumbdn]", Resource.Drawable.thumbdn);
            _dicsmilies.Add("[thumbup]", Resource.Drawable.thumbup);
            _dicsmilies.Add("[tongue]", Resource.Drawable.tongue);
            _dicsmilies.Add("[razz]", Resource.Drawable.razz);
            _dicsmilies.Add("[unsure]", Resource.Drawable.unsure);
            _dicsmilies.Add("[woot]", Resource.Drawable.woot);
            _dicsmilies.Add("[wink]", Resource.Drawable.wink);
            _dicsmilies.Add("[wub]", Resource.Drawable.wub);
            _dicsmilies.Add("=D>", Resource.Drawable.applause);
            _dicsmilies.Add("#-o", Resource.Drawable.dazed);
            _dicsmilies.Add("=P~", Resource.Drawable.drool2);
            _dicsmilies.Add(":^o", Resource.Drawable.idontknow);
            _dicsmilies.Add("[-X", Resource.Drawable.idontlikethis);
            _dicsmilies.Add("[-o<", Resource.Drawable.ilikeit);
            _dicsmilies.Add("8-[", Resource.Drawable.refreshed);
            _dicsmilies.Add("[-(", Resource.Drawable.icon_neutral);
            _dicsmilies.Add(":-k", Resource.Drawable.kiss);
            _dicsmilies.Add("](*,)", Resource.Drawable.nothingtosay);
            _dicsmilies.Add(":-\"", Resource.Drawable.nothingtosay2);
            _dicsmilies.Add("O:)", Resource.Drawable.angel);
            _dicsmilies.Add("=;", Resource.Drawable.friends);
            _dicsmilies.Add(":-&", Resource.Drawable.puke);
            _dicsmilies.Add(":-({|=", Resource.Drawable.steel_helmet);
            _dicsmilies.Add(":-$", Resource.Drawable.secret);
            _dicsmilies.Add(":-s", Resource.Drawable.itold);
            _dicsmilies.Add("\\:D/", Resource.Drawable.stress);
            _dicsmilies.Add(":-#", Resource.Drawable.teethbrush);
            dicsmilies = _dicsmilies;
        }
        /// <summary>
        /// Places an ImageSpan over every occurrence of every code in the text, so the code's
        /// characters stay in the text but render as the picture; returns true when at least one
        /// span was set.
        /// </summary>
        public static bool AddSmiles(Context context, Android.Text.ISpannable spannable)
        {
            var addedSmiles = false;
            foreach (var entry in dicsmilies)
            {
                // Positions come from the plain text, not from the spans, so a code already shown
                // as an image is found again on every call.
                var indexes = spannable.ToString().IndexesOf(entry.Key);
                var resId = entry.Value;
                foreach (var index in indexes)
                {
                    // skip already added smiles
                    var d = true;
                    // Looks at image spans touching this match: ones lying wholly inside the match
                    // are removed so they can be replaced, while one reaching past it belongs to a
                    // longer, overlapping code and blocks this match.
                    foreach (var span in spannable.GetSpans(index, index + entry.Key.Length, Java.Lang.Class.FromType(typeof(Android.Text.Style.ImageSpan))))
                    {
                        if (spannable.GetSpanStart(span) >= index && spannable.GetSpanEnd(span) <= index + entry.Key.Length)
                            spannable.RemoveSpan(span);
                        else
                        {
                            d = false;
                            break;
                        }
                    }
                    // Because spans inside the match were just removed, a repeated call re-adds
                    // the same images and still returns true.
                    if (d)
                    {
                        addedSmiles = true;
                        // ExclusiveExclusive keeps text typed at either edge of the code out of
                        // the image span.
                        spannable.SetSpan(new Android.Text.Style.ImageSpan(context, resId), index, index + entry.Key.Length, Android.Text.SpanTypes.ExclusiveExclusive);
                    }
                }
            }
            return addedSmiles;
        }
    }

    public static class StringExtensions
    {
        /// <summary>
        /// Lazily yields the start of each non-overlapping match, scanning on from the end of the
        /// previous one; for example "aaaa" searched for "aa" yields 0 and 2, not 0, 1 and 2.
        /// </summary>
        public static IEnumerable<int> IndexesOf(this string haystack, string needle)
        {
            int lastIndex = 0;
            while (true)
            {
                int index = haystack.IndexOf(needle, lastIndex);
                if (index == -1)
                    yield break;
                yield return index;
                lastIndex = index + needle.Length;
            }
        }
    }
    /// <summary>
    /// Orientation, keyboard and screen-size changes are handled without recreating the activity,
    /// so the socket and loaded shouts survive rotation; it is not a launcher entry and is started
    /// from other screens.
    /// </summary>
    [Activity(Label = "Shoutbox", Theme = "@style/Theme.DesignDemo", Icon = "@drawable/icon", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize, MainLauncher = false)]
    public class ShoutboxActivity : AppCompatActivity
    {
        private Android.Support.V4.Widget.DrawerLayout drawerLayout;
        private Android.Support.Design.Widget.NavigationView navigationView;
        private ListView sbLV;
        private SBAdapter sbadapter;
        /// <summary>
        /// The same list instance is handed to the adapter, so changing it and then calling
        /// NotifyDataSetChanged refreshes the view; it is only changed on the UI thread.
        /// </summary>
        private List<SBAdapter.ShoutBoxItem> shouts = new List<SBAdapter.ShoutBoxItem>();
        /// <summary>
        /// Null until ShoutboxInit has run.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Empty until a login answer reports success; it is sent with every shout and also used as
        /// the event name for errors aimed at this user.
        /// </summary>
        private string token = "";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity2_shoutbox);
            // Forms must be initialized before DependencyService.Get is used for the credentials
            // below.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Firebase.FirebaseApp.InitializeApp(this);

            sbLV = FindViewById<ListView>(Resource.Id.ListViewShoutbox);
            sbadapter = new SBAdapter(this, shouts);
            sbLV.Adapter = sbadapter;
            sbLV.DeferNotifyDataSetChanged();

            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu);
            drawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            // The continuation runs whether or not loading succeeded, so after a failed fetch the
            // socket still opens, with the token listener registered under whatever token then
            // holds.
            loadData().ContinueWith(t => RunOnUiThread(ShoutboxInit));
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);
                var itemid = e.MenuItem.ItemId;
                switch (itemid)
                {
                    case Resource.Id.nav_konto:
                        StartActivity(typeof(KontoActivity));
                        break;
                    case Resource.Id.nav_einstellungen:
                        StartActivity(typeof(EinstellungenActivity));
                        break;
                    case Resource.Id.nav_netzisseite:
                        var uriN = Android.Net.Uri.Parse("http://www.selnovik.example");
                        var intentN = new Intent(Intent.ActionView, uriN);
                        StartActivity(intentN);
                        break;
                    case Resource.Id.nav_impressum:
                        var uriI = Android.Net.Uri.Parse("http://www.selnovik.example/Impressum.aspx");
                        var intentI = new Intent(Intent.ActionView, uriI);
                        StartActivity(intentI);
                        break;
                    // Clears stored credentials before showing login and finishing, so going back
                    // does not return to this screen with an old session.
                    case Resource.Id.nav_logout:
                        StoreCredentials.ICredentialsService authinfo_load = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>();
                        authinfo_load.DeleteCredentials();
                        StartActivity(typeof(LoginActivity));
                        this.Finish();
                        break;
                }
                drawerLayout.CloseDrawers();
            };
            Android.Widget.Button sendbutton = FindViewById<Button>(Resource.Id.buttonSend);
            sendbutton.Click += delegate
            {
                NachrichtSenden();
            };
        }
        /// <summary>
        /// The ad is requested both here and in OnResume, so it is refreshed whenever the screen
        /// comes back to the foreground.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            Firebase.FirebaseApp.InitializeApp(this);
            loadGoogleAd();
        }
        protected override void OnResume()
        {
            base.OnResume();
            loadGoogleAd();
        }
        /// <summary>
        /// Asks the web API for a token using the stored credentials; the result is only written
        /// into the token field, and any failure shows a snackbar instead of throwing.
        /// </summary>
        public async System.Threading.Tasks.Task loadData()
        {
            StoreCredentials.ICredentialsService authinfo_load = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>();
            try
            {
                using (WebClient web1 = new WebClient())
                {
                    Firebase.FirebaseApp.InitializeApp(this);

                    // User name and password are escaped into the query string and fall back to an
                    // empty value when not stored.
                    string apiurl = "http://www.selnovik.example/appapi/info.ashx?u=" + System.Uri.EscapeDataString(authinfo_load.UserName ?? "") + "&p=" + System.Uri.EscapeDataString(authinfo_load.Password ?? "") + "&typ=t";
                    string fileJson = await web1.DownloadStringTaskAsync(apiurl);

                    appdata allItems = JsonConvert.DeserializeObject<appdata>(fileJson);
                    // On a failed login the previous token is kept unchanged.
                    if (allItems.loginsuccess)
                    {
                        token = allItems.token;
                    }
                }
            }
            catch (Exception ex)
            {
                Snackbar.Make(drawerLayout, "Fehler beim Laden, bitte Shoutbox neu laden.", Snackbar.LengthLong).SetAction("OK", (v) => { }).Show();
            }
        }
        /// <summary>
        /// Fires from the send button; it first fetches a token when none is held, then sends the
        /// typed text with the user name, local time and token.
        /// </summary>
        public async void NachrichtSenden()
        {
            if (token == "")
            {
                await loadData();
            }
            StoreCredentials.ICredentialsService authinfo_load = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>();
            try
            {
                ShoutMessage message = new ShoutMessage();
                message.UserDisplayName = authinfo_load.UserName;
                message.Date = DateTime.Now.ToString();
                EditText et_shout = FindViewById<EditText>(Resource.Id.editText1);
                message.Message = et_shout.Text;
                message.Token = token;

                // The message is serialized to a JSON string before emitting, and the server is
                // expected to echo accepted shouts back as "new shout".
                socket.Emit("new shout", JsonConvert.SerializeObject(message));
                // The input is cleared only after the emit returned without throwing, so a failed
                // send leaves the text for another try.
                FindViewById<TextView>(Resource.Id.editText1).Text = "";
            }
            catch (Exception ex)
            {
                new mylogging().log("Send "  + ex.Message);
            }
        }
        public void ShoutboxInit()
        {
            sbLV = FindViewById<ListView>(Resource.Id.ListViewShoutbox);
            try
            {
                var opts = new IO.Options();
                // Only the websocket transport is allowed, so there is no polling fallback.
                opts.Transports = System.Collections.Immutable.ImmutableList.Create("websocket");


                socket = IO.Socket("http://app.selnovik.example:3000", opts);
                socket.On(Socket.EVENT_CONNECT, () =>
                {
                });

                // A live shout is a JSON object shaped like ShoutMessage and goes to the top of
                // the list.
                socket.On("new shout", new ListenerImpl((data) =>
                {
                    ShoutMessage response = JsonConvert.DeserializeObject<ShoutMessage>(data.ToString());
                    AddMessage(response.Message, response.UserDisplayName, response.Date);
                }));
                // Registered under the token value, so only errors sent to this user's token reach
                // here; the error text is shown in a snackbar.
                socket.On(token, new ListenerImpl((data) =>
                {
                    ShoutMessage response = JsonConvert.DeserializeObject<ShoutMessage>(data.ToString());
                    Snackbar.Make(drawerLayout, response.Error, Snackbar.LengthLong).SetAction("OK", (v) => { }).Show();

                }));
                // The initial batch arrives as a JSON array and is appended in the order received.
                socket.On("initial shouts", (data) =>
                {
                    AddMessage(data);
                });
                socket.On(Socket.EVENT_ERROR, (e) =>
                {
                    // The cast assumes every socket error is an EngineIOException, whose code is
                    // shown with the message.
                    Quobject.EngineIoClientDotNet.Client.EngineIOException ec = (Quobject.EngineIoClientDotNet.Client.EngineIOException)e;
                    Snackbar.Make(drawerLayout, "Error:" + ec.code + " M:" + ec.Message, Snackbar.LengthLong).SetAction("OK", (v) => { }).Show();

                });
                socket.On(Socket.EVENT_DISCONNECT, () =>
                {
                    Snackbar.Make(drawerLayout, "Getrennt", Snackbar.LengthLong).SetAction("OK", (v) => { }).Show();
                });
            }
            catch (Exception ex)
            {
                new mylogging().log("socket" + ex.Message);
            }
        }

        /// <summary>
        /// Deserializes each array element into a ShoutMessage and appends it, then refreshes the
        /// adapter once for the whole batch.
        /// </summary>
        private void AddMessage(object data)
        {
            RunOnUiThread(() =>
            {
                for (int i = 0; i < ((JArray)data).Count(); i++)
                {
                    var o = ((JArray)data)[i].ToString();
                    ShoutMessage response = JsonConvert.DeserializeObject<ShoutMessage>(o);
                    // Dates are parsed with the device culture; a value without an offset is
                    // treated as UTC by ToLocalTime and shifted to the device's time zone.
                    DateTime dtm = DateTime.Parse(response.Date);
                    shouts.Add(new SBAdapter.ShoutBoxItem(response.Message, response.UserDisplayName, dtm.ToLocalTime().ToString()));
                }
                sbadapter.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Inserts at index 0 so the newest live shout shows first, above the initial batch.
        /// </summary>
        private void AddMessage(string head, string sub, string datum)
        {
            RunOnUiThread(() =>
            {
                DateTime dtm = DateTime.Parse(datum);
                shouts.Insert(0, new SBAdapter.ShoutBoxItem(head, sub, dtm.ToLocalTime().ToString()));
                sbadapter.NotifyDataSetChanged();
            });
        }
        /// <summary>
        /// The toolbar home button was set to a menu icon, and pressing it opens the navigation
        /// drawer from the start edge.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home: //Menu Button
                    drawerLayout.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        /// <summary>
        /// Initializes the mobile ads SDK with the app id each time and loads a fresh request into
        /// the banner view.
        /// </summary>
        public void loadGoogleAd()
        {

            string adUnitId = "YOUR_ADMOB_APP_ID";
            Android.Gms.Ads.MobileAds.Initialize(ApplicationContext, adUnitId);
            Android.Gms.Ads.AdView ad = FindViewById<Android.Gms.Ads.AdView>(Resource.Id.adView1);
            Android.Gms.Ads.AdRequest adRequest = new Android.Gms.Ads.AdRequest.Builder().Build();
            ad.LoadAd(adRequest);

        }
    }
}
