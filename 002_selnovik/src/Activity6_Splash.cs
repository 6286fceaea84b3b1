/*
 * Decides where the app starts: after a short delay it opens the account screen when stored
 * credentials exist and the login screen otherwise, and falls back to login if that check throws.
 * A launch whose extras carry "t" equal to "ssv" opens the website in the browser instead and
 * skips that routing. Intent extras are gathered into one text for logging on create and on
 * resume. With NoHistory the splash is dropped from the back stack once another screen opens.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using StoreCredentials;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Android.Content;
namespace selnovik
{
    [Activity(Theme = "@style/MyTheme.Splash", NoHistory = true, MainLauncher = true)]
    public class SplashActivity : AppCompatActivity
    {
        static readonly string TAG = "X:" + typeof(SplashActivity).Name;
        StoreCredentials.ICredentialsService authinfo;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Log.Debug(TAG, "SplashActivity.OnCreate");
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            if (this.Intent.Extras != null)
            {
                var logtext = "";
                foreach (var key in this.Intent.Extras.KeySet())
                {
                    var value = this.Intent.Extras.GetString(key);
                    Log.Debug(TAG, "Key: {0} Value: {1}", key, value);
                    logtext += key + ":" + value + "|";
                }
                this.mylogging("Oncreate:" + logtext);
            }

        }
        protected override void OnResume()
        {
            if (this.Intent.Extras != null)
            {
                var logtext = "";
                foreach (var key in this.Intent.Extras.KeySet())
                {
                    var value = this.Intent.Extras.GetString(key);
                    Log.Debug(TAG, "Key: {0} Value: {1}", key, value);
                    logtext += key + ":" + value + "|";
                }
                this.mylogging("Resume:" + logtext);
            }

            base.OnResume();
            if (this.Intent.Extras != null)
            {
                // This check runs on every resume, so the website is opened again whenever the
                // activity resumes with that extra.
                if (this.Intent.Extras.ContainsKey("t"))
                {
                    var t = this.Intent.Extras.GetString("t");
                    if (t == "ssv")   //ssv fertig
                    {
                        var uriN = Android.Net.Uri.Parse("http://www.selnovik.example");
                        var intentN = new Intent(Intent.ActionView, uriN);
                        StartActivity(intentN);
                        return;
                    }
                }
            }
            // Routing runs on a worker task so the splash is drawn before the delay and the
            // credential check.
            Task startupWork = new Task(() => { SimulateStartup(); });
            startupWork.Start();
        }

        /// <summary>
        /// Left empty so the back button cannot leave the splash while routing is pending.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        async void SimulateStartup()
        {
            await Task.Delay(500); // Simulate a bit of startup work.
            try
            {
                authinfo = DependencyService.Get<ICredentialsService>();
                if (authinfo.DoCredentialsExist())
                {
                    StartActivity(new Intent(this, typeof(KontoActivity)));
                }
                else
                {
                    StartActivity(new Intent(this, typeof(LoginActivity)));
                }
            }
            catch (Exception ex)
            {
                this.mylogging("Splash:" + ex.Message);
                StartActivity(new Intent(this, typeof(LoginActivity)));
            }
         }

        void mylogging(string token)
        {
        }
    }

    /// <summary>
    /// Each member has a fixed explicit number from 1 to 7, so reordering the list does not change
    /// any value.
    /// </summary>
    public enum benachrichtigungstypenapp
    {
        SSVBereit = 1,
        Netziserhalten = 2,
        Werbebuchung = 3,
        Jackpotgewinn = 4,
        VideoBereit = 5,
        Netzisseite = 6,
        VideoBereit2 =7
    }
   
}
