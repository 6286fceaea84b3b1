 /*
  * Shows the signed-in user's notification settings as checkboxes, loads them from a web API and
  * posts changes back. Each time the activity starts or resumes, it loads a banner ad and calls
  * loadData. loadData fetches the user's data using the stored credentials and the Firebase token.
  * It passes that data to einstellungen.Einstellungenspeichern and rebuilds the table with one row
  * per site, plus an SSV row and a video row. Speichern walks the same table and reads each
  * checkbox by its Tag ("sid_<id>", "ssv" or "video") into a new appdata. It posts that as JSON,
  * then hands it to Einstellungenspeichern and shows a snackbar. The tag format written in
  * loadData and parsed in Speichern must stay in step.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;


using Android.Support.V7.App;

using StoreCredentials;
using Firebase.Iid;

using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Gms.Ads;
using Android.Support.V7.Widget;
using System.IO;
using Newtonsoft.Json;

namespace selnovik
{
    /// <summary>
    /// Declaring these configuration changes makes Android deliver rotation and keyboard changes to
    /// the running activity instead of recreating it, so the table built by loadData survives a
    /// rotation.
    /// </summary>
    [Activity(Label = "Konto", MainLauncher = false, Theme = "@style/Theme.DesignDemo", Icon = "@drawable/icon"
   , ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class EinstellungenActivity : AppCompatActivity
    {
        /// <summary>
        /// Used both to open and close the navigation drawer and as the anchor view for the
        /// snackbar shown after a successful save.
        /// </summary>
        DrawerLayout drawerLayout;
        NavigationView navigationView;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);




            SetContentView(Resource.Layout.Einstellungen);


            // Initialising Xamarin.Forms here lets the DependencyService lookups of
            // ICredentialsService, made later in this activity, resolve.
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);


            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
           

            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetHomeButtonEnabled(true);
            // The up indicator is replaced by a menu icon; OnOptionsItemSelected turns the Home
            // press into opening the drawer instead of navigating up.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_my_menu);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);

            navigationView = FindViewById<NavigationView>(Resource.Id.navigationView);

            Button senden = FindViewById<Button>(Resource.Id.button4);
            senden.Click += (e, t) =>
            {
                Speichern();



            };





            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);



                switch (e.MenuItem.ItemId)
                {
                    
                    case Resource.Id.menu_account:
                        StartActivity(typeof(KontoActivity));
                        break;
                    case Resource.Id.menu_shoutbox:
                        StartActivity(typeof(ShoutboxActivity));
                        break;
                    case Resource.Id.menu_www:
                        Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.app-portal.example");
                        Intent www = new Intent(Intent.ActionView, uri);
                        StartActivity(www);
                        break;
                    case Resource.Id.menu_imp:
                        Android.Net.Uri uri2 = Android.Net.Uri.Parse("http://www.app-portal.example/Impressum.aspx");
                        Intent impin = new Intent(Intent.ActionView, uri2);
                        StartActivity(impin);
                        break;
                    // Logout deletes the stored credentials, opens the login screen and finishes
                    // this activity so Back does not return to it.
                    case Resource.Id.menu_logout:
                        {
                            ICredentialsService credentials = Xamarin.Forms.DependencyService.Get<ICredentialsService>();
                            credentials.DeleteCredentials();

                            StartActivity(typeof(LoginActivity));
                            Finish();
                        }

                        break;


                }

                // Runs after every menu selection, including the ones that leave this activity.
                drawerLayout.CloseDrawers();
            };

            

        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int itemid = item.ItemId;
            // Android.Resource.Id.Home is the id the toolbar reports for its home button, here
            // shown as the menu icon.
            if (itemid == Android.Resource.Id.Home)
            {
                drawerLayout.OpenDrawer(GravityCompat.Start);
                return true;
            }


            return base.OnOptionsItemSelected(item);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // FirebaseApp is initialised before loadData reads FirebaseInstanceId.Instance.Token
            // for the request URL.
            Firebase.FirebaseApp.InitializeApp(this);
            loadGoogleAd();
            // OnStart and OnResume both run when the activity becomes visible, so the ad and the
            // data are each loaded twice; loadData clears the table before filling it, so the last
            // completed call defines the rows.
            loadData();
        }

        protected override void OnResume()
        {
            base.OnResume();
            loadGoogleAd();
            loadData();
        }

        /// <summary>
        /// Initialises MobileAds with the app id string and loads a default ad request into the
        /// adView2 view.
        /// </summary>
        public void loadGoogleAd()
        {
           
            string AdUnitId = "ca-app-pub-0000000000000000~0000000000";
            MobileAds.Initialize(this.ApplicationContext,AdUnitId);
            AdView mAdView = this.FindViewById<AdView>(Resource.Id.adView2);
            AdRequest adRequest = new AdRequest.Builder().Build();
            mAdView.LoadAd(adRequest);
        }

        /// <summary>
        /// Percent-escapes a query-string value, for example "a b&amp;c" becomes "a%20b%26c"; null
        /// becomes an empty string, so a missing user name or token gives an empty parameter
        /// instead of an exception.
        /// </summary>
        static string Enc(string value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Builds a fresh appdata from the checkboxes currently in the table rather than from the
        /// data loaded earlier.
        /// </summary>
        public async void Speichern()
        {
            appdata neuedata = new appdata();
            neuedata.listsitebenachrichtigung = new List<sitebenachrichtigung>();

            neuedata.benachrichtigung = new benachrichtigungen();

            TableLayout table = FindViewById<TableLayout>(Resource.Id.tableLayout1);
            for (int x = 0, c = table.ChildCount; x < c; x++)
            {
                var view = table.GetChildAt(x);
                // Only TableRow children whose second child (index 1) is a CheckBox are read,
                // matching the text-then-checkbox rows that loadData creates.
                if (view.GetType() == typeof(TableRow))
                {
                    TableRow tr1 = (TableRow)view;
                    var view2 = tr1.GetChildAt(1);
                    if (view2.GetType() == typeof(CheckBox))
                    {
                        CheckBox ch1 = (CheckBox)view2;
                        // The "sid" test comes first; a tag like "sid_12" splits on '_' into "12",
                        // giving site id 12. seite is sent empty because only the id and the flag
                        // are read back.
                        if (ch1.Tag.ToString().Contains("sid"))
                        {
                            int sitenid = int.Parse(ch1.Tag.ToString().Split('_')[1]);
                            neuedata.listsitebenachrichtigung.Add(new sitebenachrichtigung() { id = sitenid, recive = ch1.Checked, seite = "" });

                        }
                        else if (ch1.Tag.ToString().Contains("ssv"))
                        {
                            neuedata.benachrichtigung.ssv = ch1.Checked;
                        }
                        else if (ch1.Tag.ToString().Contains("video"))
                        {
                            neuedata.benachrichtigung.video = ch1.Checked;
                        }
                    }
                }
            }




            // Failures in the request or response are caught and logged, so neither the local save
            // nor the snackbar happens then. A tag that fails int.Parse throws before this block
            // and is not caught here.
            try { 


           
            ICredentialsService credentials = Xamarin.Forms.DependencyService.Get<ICredentialsService>();

            // The query carries user, password, token and the saveData action; the settings
            // themselves go in the JSON body.
            var httpWebRequest = (HttpWebRequest)WebRequest.Create("http://www.app-portal.example/appapi/einstellungen.ashx?u=" + Enc(credentials.UserName) + "&p=" + Enc(credentials.Password) + "&t=" + Enc(FirebaseInstanceId.Instance.Token) + "&a=saveData");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            // The body is written and its stream closed before GetResponseAsync, which sends the
            // request.
            using (var streamWriter = new StreamWriter(await httpWebRequest.GetRequestStreamAsync()))
            {

                string json = JsonConvert.SerializeObject(neuedata);

                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            var httpResponse = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                var result = streamReader.ReadToEnd();
            }

            // Reached only when GetResponseAsync returned without throwing, since HttpWebRequest
            // raises a WebException for error status codes.
            einstellungen neueeinstellungen = new einstellungen();
            neueeinstellungen.Einstellungenspeichern(neuedata);

                Snackbar.Make(drawerLayout, "Daten gespeichert.", Snackbar.LengthLong)
                                .SetAction("OK", (v) => { }).Show();
            }
            catch(Exception e){

                // The ?? "" keeps a null message from reaching the logger.
                new mylogging().log(e.Message ?? "");
                
            }

        }

        public async void loadData()
        {

            ICredentialsService credentials = Xamarin.Forms.DependencyService.Get<ICredentialsService>();


            try{
                using (var webClient = new System.Net.WebClient())
                {
                    Firebase.FirebaseApp.InitializeApp(this);
                    
                    // Asks api.ashx with the getLoginData action, a different handler from the one
                    // Speichern posts to.
                    var json = await webClient.DownloadStringTaskAsync("http://www.app-portal.example/appapi/api.ashx?u=" + Enc(credentials.UserName) + "&p=" + Enc(credentials.Password) + "&t=" + Enc(FirebaseInstanceId.Instance.Token) + "&a=getLoginData");
                    appdata Jsonresult = JsonConvert.DeserializeObject<appdata>(json);
                    // When loginsuccess is false, the stored credentials are deleted and the login
                    // screen is opened; this activity is not finished on that path.
                    if (Jsonresult.loginsuccess)
                    {
                       einstellungen neueeinstellungen = new einstellungen();
                       // The server's data is passed to Einstellungenspeichern before the table is
                       // rebuilt from it.
                       neueeinstellungen.Einstellungenspeichern(Jsonresult);



                        TableLayout table = FindViewById<TableLayout>(Resource.Id.tableLayout1);
                        // Clearing first makes repeated calls replace the rows instead of
                        // appending duplicates.
                        table.RemoveAllViews();

                        var site = Jsonresult.listsitebenachrichtigung;

                        // A null listsitebenachrichtigung or benachrichtigung throws inside this
                        // block. The exception is caught and logged below, and the table, already
                        // cleared, stays empty.
                        foreach (var x in site)
                        {

                            TableRow tr1 = new TableRow(this);
                             var tx = new TextView(this);
                            tx.TextAlignment = TextAlignment.Center;
                             tx.Text = x.seite;
                            tr1.AddView(tx);

                            var ch = new CheckBox(this);
                            ch.Checked = x.recive;
                            // The tag encodes the site id, for example id 7 gives "sid_7", which
                            // Speichern splits on '_' to recover 7.
                            ch.Tag = "sid_"+ x.id;
                            tr1.AddView(ch);

                            table.AddView(tr1);

                        }

                        // Two fixed rows follow the site rows; their tags "ssv" and "video" map
                        // back to benachrichtigung.ssv and benachrichtigung.video in Speichern.
                        TableRow tr3 = new TableRow(this);
                         var tx3 = new TextView(this);
                        tx3.TextAlignment = TextAlignment.Center;
                         tx3.Text = "Benachrichtigung SSV";
                        tr3.AddView(tx3);

                        var ch3 = new CheckBox(this);
                        ch3.Checked = Jsonresult.benachrichtigung.ssv;
                        ch3.Tag ="ssv";
                        tr3.AddView(ch3);


                        table.AddView(tr3);


                        TableRow tr = new TableRow(this);
                         var tx2 = new TextView(this);
                        tx2.TextAlignment = TextAlignment.Center;
                         tx2.Text = "Benachrichtigung Video";
                        tr.AddView(tx2);

                        var ch2 = new CheckBox(this);
                        ch2.Checked = Jsonresult.benachrichtigung.video;
                        ch2.Tag = "video";
                        tr.AddView(ch2);


                        table.AddView(tr);






                    }
                    else
                    {
                        credentials.DeleteCredentials();
                        StartActivity(typeof(LoginActivity));
                    }
                    

                   
                }

               

            }
            catch(Exception e){

                // Errors are only logged, prefixed with the screen name; the user sees no message.
                new mylogging().log("Einstellungen. "+e.Message);
            }

        }
    }



    class GlobVar
    {


    }

}
