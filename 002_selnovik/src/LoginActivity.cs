/*
 * Signs the user in against the web API and forwards to KontoActivity. OnResume calls checkLogin,
 * which opens KontoActivity directly when credentials are stored and otherwise runs Login; the
 * login button also runs Login. Login checks both fields and sends them with the Firebase token.
 * On success it saves settings and credentials, subscribes to or unsubscribes from each returned
 * FCM topic and opens KontoActivity. It reports each failure in textView1.
 */
using System;
using System.Net;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Firebase.Messaging;
using Firebase.Iid;

namespace selnovik
{
    [Activity(Label = "Login", Theme = "@style/Theme.DesignDemo")]
    public class LoginActivity : AppCompatActivity
    {
        private TextView textView1;
        private EditText TBLoginUsername;
        private EditText TBLoginPasswort;

        /// <summary>
        /// Fetched from the Xamarin.Forms DependencyService in Login and checkLogin, which needs
        /// the Forms.Init call in OnCreate to have run first.
        /// </summary>
        private StoreCredentials.ICredentialsService authinfo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            var loginButton = FindViewById<Button>(Resource.Id.btnLogin1);
            loginButton.Click += (e, t) =>
            {
                    Login();
            };
            Firebase.FirebaseApp.InitializeApp(this);
            Android.Widget.Button btnregister = FindViewById<Button>(Resource.Id.btnModusOpen);
            btnregister.Click += (e, t) =>
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.selnovik.de");
                Intent intent = new Intent(Intent.ActionView, uri);
                this.StartActivity(intent);
            };
            Android.Widget.Button btnimpressum = FindViewById<Button>(Resource.Id.btnModusOpen1);
            btnimpressum.Click += (e, t) =>
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.selnovik.de/Impressum.aspx");
                Intent intent = new Intent(Intent.ActionView, uri);
                this.StartActivity(intent);
            };
        }
        /// <summary>
        /// Sends token as a query parameter with a synchronous GET and does not read the response.
        /// </summary>
        private void mylogging(string token)
        {
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create("http://test.evvevex.de/app.aspx?t=" + token) as System.Net.HttpWebRequest;
            System.Net.HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse;
        }
        protected override void OnStart()
        {
            base.OnStart();
            Firebase.FirebaseApp.InitializeApp(this);
        }
        /// <summary>
        /// checkLogin runs on every resume, so returning to this screen with stored credentials
        /// immediately reopens KontoActivity.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Firebase.FirebaseApp.InitializeApp(this);
            checkLogin();
        }
        public override void OnBackPressed()
        {
            //Disable going back
        }
        /// <summary>
        /// Being async void, it is started without waiting by both the button handler and
        /// checkLogin, and every outcome is reported through textView1.
        /// </summary>
        public async void Login()
        {
            try
            {
                textView1 = FindViewById<TextView>(Resource.Id.TextView1);
                
                
                authinfo = authinfo = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
                TBLoginUsername = FindViewById<EditText>(Resource.Id.TBLoginUsername);
                TBLoginPasswort = FindViewById<EditText>(Resource.Id.TBLoginPasswort);
                // When checkLogin calls Login on the first resume, both fields are still empty, so
                // this branch shows the prompt instead of sending a request.
                if (TBLoginPasswort.Text == "" || TBLoginUsername.Text == "")
                {
                    textView1.Text = "Bitte Passwort und Benutzernamen eingeben.";
                    return;
                }
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        Firebase.FirebaseApp.InitializeApp(this);
                        
                        // User name and password are escaped so that characters such as & or
                        // spaces survive the query string; a null Firebase token is sent as empty.
                        String s = await client.DownloadStringTaskAsync("http://www.selnovik.de/appapi/api.ashx?u=" + System.Uri.EscapeDataString(TBLoginUsername.Text) + "&p=" + System.Uri.EscapeDataString(TBLoginPasswort.Text) + "&t=" + System.Uri.EscapeDataString(Firebase.Iid.FirebaseInstanceId.Instance.Token ?? "") + "&a=getLoginData");
                        appdata train = JsonConvert.DeserializeObject<appdata>(s);
                        if (train.loginsuccess == true)
                        {
                            

                            einstellungen ein = new einstellungen();
                            ein.Einstellungenspeichern(train);
                            // The saved credentials are what checkLogin finds on the next resume,
                            // and what KontoActivity sends with getKonto.
                            authinfo.SaveCredentials(TBLoginUsername.Text, TBLoginPasswort.Text);
                            // A null fcmtopics list throws here after the credentials are already
                            // saved, and that error lands in the catch below that shows the
                            // not-reachable message.
                            foreach (fcmtopic f in train.fcmtopics)
                            {
                                // Each topic change is tried on its own, so one failing
                                // subscription stops neither the others nor the login.
                                try
                                {
                                    if (f.recive == true)
                                    {
                                        FirebaseMessaging.Instance.SubscribeToTopic(f.topic);
                                    }
                                    else
                                    {
                                        FirebaseMessaging.Instance.UnsubscribeFromTopic(f.topic);
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            Logedin();
                        }
                        else
                        {
                            textView1.Text = "Zugangsdaten falsch";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches network failures as well as any exception from parsing, saving or
                    // the topic loop.
                    textView1.Text = "Selnovik.de nicht erreichbar, bitte nochmal versuchen.";
                }
            }
            catch (Exception ex)
            {
                // Reached for failures before the request, such as a missing view or an
                // unregistered credentials service.
                textView1.Text = "Unbekannter fehler.";
            }
        }

        /// <summary>
        /// Chooses between forwarding and running Login; any exception is swallowed, so a failing
        /// service lookup leaves the login form on screen.
        /// </summary>
        public void checkLogin()
        {
            try
            {
                authinfo = authinfo = Xamarin.Forms.DependencyService.Get<StoreCredentials.ICredentialsService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
                if (authinfo.DoCredentialsExist())
                {
                    Logedin();
                }else
                {
                    Login();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Starts KontoActivity without finishing this activity, which stays in the back stack.
        /// </summary>
        private void Logedin()
        {
            try
            {
                this.StartActivity(typeof(KontoActivity));
            }
            catch (Exception ex)
            {
            }
        }
    }

}
