using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Launcher;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quobject.SocketIoClientDotNet.Client;
using StandIn.Host;
using Xunit;

namespace Selnovik.Tests
{
	/// <summary>The app's jobs, driven as a person drives them from the Launcher, against the server stand-in.</summary>
	public class AppTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets an empty temporary
		/// directory. A second Session on the same path sees what the first one stored, as after a
		/// restart.
		/// </summary>
		readonly string data = Directory.CreateTempSubdirectory ().FullName;
		readonly Session phone;

		/// <summary>
		/// Only creates the session; each test starts its first screen itself.
		/// </summary>
		public AppTests () => phone = new Session (data);

		/// <summary>
		/// Also passed uncalled as a predicate to Phone.WaitFor, as in WaitFor
		/// (On&lt;selnovik.LoginActivity&gt;).
		/// </summary>
		static bool On<T> () => Phone.Top is T;

		/// <summary>
		/// The app's private preferences file, which keeps the settings as JSON under the key
		/// Einstellungen.
		/// </summary>
		static ISharedPreferences Prefs => Application.Context.GetSharedPreferences ("Selnovik", FileCreationMode.Private);

		/// <summary>
		/// Returns the screen text after the login tap, so callers can assert on the account screen
		/// or on the error shown. The default values are a login the server accepts.
		/// </summary>
		string LogIn (string user = "anna", string password = "geheim")
		{
			phone.Start ("LoginActivity");
			phone.Do ("type TBLoginUsername " + user);
			phone.Do ("type TBLoginPasswort " + password);
			return phone.Do ("tap btnLogin1");
		}

		[Fact]
		public void StartGoesOnToLoginOrOpensTheWebsite ()
		{
			// Started without a screen name, the app reaches the login screen only after the start
			// screen moves on, so the test waits for it.
			phone.Start ();
			Assert.True (Phone.WaitFor (On<selnovik.LoginActivity>));

			// With the extra t=ssv, the start screen opens the website instead and stays on top.
			// It runs on its own directory, so nothing stored by the first start plays a part.
			new Session (Directory.CreateTempSubdirectory ().FullName).Start ("SplashActivity", new Dictionary<string, string> { ["t"] = "ssv" });
			Assert.Contains ("Adresse geöffnet: http://www.selnovik.example", Phone.Events);
			Assert.True (On<selnovik.SplashActivity> ());
			Assert.Same (Phone.Top, Xamarin.Forms.Forms.Context);
		}

		[Fact]
		public void DrawerLayoutScreenOpensItsDrawerFromHome ()
		{
			Assert.Contains ("drawerLayout: Schublade zu", phone.Start ("DLActivity"));
			Assert.Contains ("drawerLayout: Schublade offen", phone.Do ("home"));
		}

		[Fact]
		public void LogInStoresSettingsAndCredentialsAndOpensTheAccount ()
		{
			var screen = LogIn ();

			Assert.True (On<selnovik.KontoActivity> ());
			Assert.Contains ("-> FCM: Thema abonniert: selnovik-news", screen);
			Assert.Contains ("-> FCM: Thema abbestellt: selnovik-jackpot", screen);
			Assert.Equal ("anna", new selnovik.CredentialsService ().UserName);
			Assert.Equal ("Netzis Forum", (string) JObject.Parse (Prefs.GetString ("Einstellungen", null)) ["listsitebenachrichtigung"] [1] ["seite"]);

			// A fresh session on the same directory finds the stored credentials and goes straight
			// to the account screen.
			new Session (data).Start ();
			Assert.True (Phone.WaitFor (On<selnovik.KontoActivity>));
		}

		[Fact]
		public void LogInSaysWhatIsWrong ()
		{
			phone.Start ("LoginActivity");
			Assert.Contains ("TextView1: TextView \"Bitte Passwort und Benutzernamen eingeben.\"", phone.Do ("tap btnLogin1"));

			Assert.Contains ("\"Zugangsdaten falsch\"", LogIn ("anna", "falsch"));
			// A rejected login leaves no credentials behind.
			Assert.False (new selnovik.CredentialsService ().DoCredentialsExist ());

			var proxy = WebRequest.DefaultWebProxy;
			// Routing all WebRequest traffic through a loopback proxy that nobody answers makes
			// the server unreachable. The old proxy is put back in finally because the setting is
			// process-wide.
			WebRequest.DefaultWebProxy = new WebProxy ("http://127.0.0.1:9");
			try {
				Assert.Contains ("\"Selnovik.de nicht erreichbar, bitte nochmal versuchen.\"", LogIn ());
			} finally {
				WebRequest.DefaultWebProxy = proxy;
			}
			Assert.True (On<selnovik.LoginActivity> ());
		}

		[Fact]
		public void AccountShowsBalancesAndBothTransactionTables ()
		{
			var screen = LogIn ("bernd", "sommer24");

			Assert.Contains ("txtSelnovikGutschrieben: TextView \"80\"", screen);
			Assert.Contains ("txtEuroGutschrieben: TextView \"0,00\"", screen);
			// One row of the Selnovik transaction table, holding an amount and a user name.
			Assert.Contains ("| TextView \"100\" | TextView \"anna\"", screen);
			Assert.Contains ("tblkontoeuro: Tabelle, 2 Zeilen", screen);
			Assert.Contains ("konto_adView: Werbebanner (geladen)", screen);

			phone.Do ("tap btnladeRevmobVideo");
			phone.Do ("back");
			Assert.True (On<selnovik.KontoActivity> ());
		}

		[Fact]
		public void ReservedCharactersInThePasswordReachTheServerIntact ()
		{
			// The password contains '&', which in an unencoded query would end the p parameter
			// after 'Salz'. The balance of 60 shows the server got the whole password.
			Assert.Contains ("txtSelnovikGutschrieben: TextView \"60\"", LogIn ("emil", "Salz&Pfeffer"));
			phone.Do ("tap btnladeMiletorVideo");

			Assert.Contains ("txtAktivosGutschrieben: TextView \"3\"", phone.Do ("tap btnStart"));
			// The video just watched was Miletor's, yet RevMob's button is on cooldown too, and so
			// is Miletor's after going back to the account screen: the cooldown from one kind of
			// video is expected to block both.
			Assert.Contains ("Reload aktiv bis", phone.Do ("tap btnladeRevmobVideo"));
			phone.Do ("tap btnKonto");
			Assert.Contains ("Reload aktiv bis", phone.Do ("tap btnladeMiletorVideo"));
		}

		[Fact]
		public void AccountWithARejectedLoginDeletesTheCredentialsAndGoesToLogin ()
		{
			// Stores a password the server rejects, so the login check that the account screen
			// makes fails.
			Phone.Run (() => new selnovik.CredentialsService ().SaveCredentials ("anna", "veraltet"));

			phone.Start ("KontoActivity");

			// The switch to the login screen happens only after the server answers, hence the
			// wait.
			Assert.True (Phone.WaitFor (On<selnovik.LoginActivity>));
			Assert.False (new selnovik.CredentialsService ().DoCredentialsExist ());
		}

		[Fact]
		public void DrawerMenusOpenTheirScreensAndAddressesAndLogOut ()
		{
			LogIn ();
			Assert.Contains ("drawer_layout: Schublade offen", phone.Do ("home"));
			Assert.Contains ("-> Adresse geöffnet: http://www.selnovik.de/Impressum.aspx", phone.Do ("menu nav_impressum"));
			phone.Do ("menu nav_einstellungen");
			Assert.True (On<selnovik.EinstellungenActivity> ());
			Assert.Contains ("drawerLayout: Schublade offen", phone.Do ("home"));
			Assert.Contains ("-> Adresse geöffnet: http://www.app-portal.example", phone.Do ("menu menu_www"));

			phone.Do ("menu menu_logout");

			Assert.True (On<selnovik.LoginActivity> ());
			Assert.False (new selnovik.CredentialsService ().DoCredentialsExist ());
		}

		[Fact]
		public void SettingsLoadFromTheServerAndSaveTheCheckedState ()
		{
			LogIn ("bernd", "sommer24");
			var screen = phone.Do ("menu nav_einstellungen");
			// Both checkboxes start unchecked for bernd; tapping them by tag flips them before
			// button4 saves.
			Assert.Contains ("| TextView \"Selnovik Blog\" | CheckBox \"\" [ ] tag=sid_3", screen);
			Assert.Contains ("| TextView \"Benachrichtigung Video\" | CheckBox \"\" [ ] tag=video", screen);

			phone.Do ("tap sid_3");
			phone.Do ("tap video");
			Assert.Contains ("-> Snackbar: Daten gespeichert.", phone.Do ("tap button4"));

			Assert.True ((bool) JObject.Parse (Prefs.GetString ("Einstellungen", null)) ["benachrichtigung"] ["video"]);
			// Reads the server's copy directly, to show that the save reached the server and not
			// only the local preferences.
			var server = JObject.Parse (new WebClient ().DownloadString ("http://www.selnovik.de/appapi/api.ashx?u=bernd&p=sommer24&a=getLoginData"));
			Assert.True ((bool) server ["listsitebenachrichtigung"] [0] ["recive"]);
			Assert.True ((bool) server ["benachrichtigung"] ["video"]);
		}

		[Fact]
		public void AktivosVideoCreditsTheRewardAndRemindsHalfAnHourLater ()
		{
			LogIn ();
			Assert.Contains ("btnStart: Button \"Video zeigen\"", phone.Do ("tap btnladeRevmobVideo"));

			var screen = phone.Do ("tap btnStart");

			Assert.True (On<selnovik.KontoActivity> (), screen);
			Assert.Contains ("txtAktivosGutschrieben: TextView \"13\"", screen);
			// After the reward, the button is disabled and shows, as HH:MM, the time until which
			// the reload stays active.
			Assert.Matches ("btnStart: Button \"Reload aktiv bis [0-9]{2}:[0-9]{2} Uhr\" \\(aus\\)", phone.Do ("tap btnladeRevmobVideo"));
			// 29 minutes bring no reminder and one more makes 30, so the reminder is due exactly
			// half an hour after the video and not earlier.
			phone.Do ("later 29");
			Assert.Empty (Phone.Notifications);
			Assert.Contains ("-> Benachrichtigung: Aktivos: Schau dir jetzt ein neues Video an", phone.Do ("later 1"));
			screen = phone.Do ("tap btnKonto");
			Assert.True (On<selnovik.KontoActivity> (), screen);
			// Tapping the reminder from the account screen opens the Aktivos screen.
			screen = phone.Do ("notification");
			Assert.True (On<selnovik.AktivosActivity> (), screen);
		}

		[Fact]
		public void AktivosVideoSetsNoReminderWhereVideoNotificationsAreOff ()
		{
			LogIn ("dora", "herbst26");
			phone.Do ("tap btnladeRevmobVideo");

			Assert.Contains ("txtAktivosGutschrieben: TextView \"8\"", phone.Do ("tap btnStart"));
			// 31 minutes is past the 30 at which anna's reminder fires, so no notification means
			// none was set for dora, whose video notifications are off.
			phone.Do ("later 31");
			Assert.Empty (Phone.Notifications);
		}

		[Fact]
		public void MiletorVideoLoadsShowsCreditsAndRemindsWithItsType ()
		{
			LogIn ("carla", "winter25");
			Assert.Contains ("btnStart: Button \"Video anzeigen\"", phone.Do ("tap btnladeMiletorVideo"));

			var screen = phone.Do ("tap btnStart");

			Assert.True (On<selnovik.KontoActivity> ());
			Assert.Contains ("txtAktivosGutschrieben: TextView \"1\"", screen);
			Assert.Contains ("Reload aktiv bis", phone.Do ("tap btnladeMiletorVideo"));
			phone.Do ("later 30");
			// A reminder from a Miletor video opens the Miletor screen, not the Aktivos one.
			phone.Do ("notification");
			Assert.True (On<selnovik.MiletorAktivity> ());
		}

		[Fact]
		public void MiletorVideoSaysSoWhenNoneLoadsAndTriesAgain ()
		{
			LogIn ("bernd", "sommer24");
			Environment.SetEnvironmentVariable ("STANDIN_ADS_NO_FILL", "1");
			try {
				phone.Do ("tap btnladeMiletorVideo");
				Assert.True (Phone.WaitFor (() => phone.Screen ().Contains ("btnStart: Button \"Fehler beim Laden. Versuch es später nochmal.\"")));
			} finally {
				Environment.SetEnvironmentVariable ("STANDIN_ADS_NO_FILL", null);
			}
			// A second later the error text still stands, so no late load has replaced it.
			Assert.Contains ("btnStart: Button \"Fehler beim Laden. Versuch es später nochmal.\"", phone.Do ("wait 1"));
			// With fill back on, the retry loads a video.
			phone.Do ("tap btnLoadVideo");
			Assert.True (Phone.WaitFor (() => phone.Screen ().Contains ("btnStart: Button \"Video anzeigen\"")));
		}

		/// <summary>
		/// Sets an alarm for a reminder message of the given type and address, then moves the clock
		/// on so that it fires: 60 * 1000 ms is one minute, which Phone.Later (1) passes. Request
		/// code 0 with UpdateCurrent means each call replaces the earlier pending intent and its
		/// message rather than adding a second alarm.
		/// </summary>
		static void Remind (string type, string url)
		{
			Phone.Run (() => {
				var intent = new Intent (Application.Context, typeof (selnovik.AlarmReceiver));
				intent.PutExtra ("message", JsonConvert.SerializeObject (new selnovik.appmessage { t = type, title = "Erinnerung", body = "Typ " + type, url = url }));
				var alarms = (AlarmManager) Application.Context.GetSystemService (Context.AlarmService);
				alarms.Set (AlarmType.ElapsedRealtime, SystemClock.ElapsedRealtime () + 60 * 1000, PendingIntent.GetBroadcast (Application.Context, 0, intent, PendingIntentFlags.UpdateCurrent));
			});
			Phone.Later (1);
		}

		[Fact]
		public void ReminderNotificationOpensTheScreenOfItsType ()
		{
			phone.Start ("DLActivity");

			var proxy = WebRequest.DefaultWebProxy;
			WebRequest.DefaultWebProxy = new WebProxy ("http://127.0.0.1:9");
			try {
				// The test expects the reminder to appear even while the server can't be reached.
				Remind ("5", "");
			} finally {
				WebRequest.DefaultWebProxy = proxy;
			}
			Assert.Equal ("Erinnerung", Assert.Single (Phone.Notifications).Notification.Title);
			Phone.TapNotification ();
			Assert.True (On<selnovik.AktivosActivity> ());
			// Tapping a notification removes it.
			Assert.Empty (Phone.Notifications);

			Remind ("7", "");
			Phone.TapNotification ();
			Assert.True (On<selnovik.MiletorAktivity> ());

			// Type 1 without an address opens the main site, type 6 opens the address the message
			// carries, and type 2 opens the start screen.
			Remind ("1", "");
			Phone.TapNotification ();
			Assert.Equal ("Adresse geöffnet: http://www.selnovik.de", Phone.Events [Phone.Events.Count - 1]);

			Remind ("6", "http://www.selnovik.example/Seite/4");
			Phone.TapNotification ();
			Assert.Equal ("Adresse geöffnet: http://www.selnovik.example/Seite/4", Phone.Events [Phone.Events.Count - 1]);

			Remind ("2", "");
			Phone.TapNotification ();
			Assert.True (On<selnovik.SplashActivity> ());
		}

		[Fact]
		public void ShoutboxListsSendsAndReceivesShoutsWithSmileys ()
		{
			LogIn ();
			var screen = phone.Do ("menu nav_fhwestfalen");
			Assert.Contains ("* TextView \"bernd\" / TextView \"Hallo zusammen <smile>\"", screen);
			// Both users' tokens come straight from the server. Bernd's lets the second client
			// send as him, and anna's is the event name the app's socket should be listening on.
			var token = (string) JObject.Parse (new WebClient ().DownloadString ("http://www.selnovik.example/appapi/info.ashx?u=bernd&p=sommer24&typ=t")) ["token"];
			var own = (string) JObject.Parse (new WebClient ().DownloadString ("http://www.selnovik.example/appapi/info.ashx?u=anna&p=geheim&typ=t")) ["token"];
			Assert.True (AppSocket ().HasListeners (own));
			// ForceNew gives this client its own connection instead of sharing one with an earlier
			// socket to the same address; websocket alone skips the polling transport.
			var other = IO.Socket ("http://app.selnovik.example:3000", new IO.Options { ForceNew = true, Transports = ImmutableList.Create ("websocket") });
			var heard = new BlockingCollection<string> ();
			other.On ("new shout", data => heard.Add (data.ToString ()));
			other.On (Socket.EVENT_CONNECT, () => heard.Add ("connected"));
			try {
				// The first item is normally the connect notice, so the app's shout is sent only
				// once this listener is live.
				Assert.True (heard.TryTake (out _, 10000));
				// ':-k' is expected back on screen as <kiss>, while the shout itself goes out
				// under anna's display name.
				phone.Do ("type editText1 Guten Abend :-k");
				Assert.Contains ("editText1: EditText \"\"", phone.Do ("tap buttonSend"));
				Assert.True (heard.TryTake (out var shout, 10000));
				Assert.Equal ("anna", (string) JObject.Parse (shout) ["UserDisplayName"]);
				Assert.True (Phone.WaitFor (() => phone.Screen ().Contains ("* TextView \"anna\" / TextView \"Guten Abend <kiss>\"")));

				// Sent with bernd's token, the shout appears as his. '8-[' becomes <refreshed>,
				// the '-(' after it stays plain text, and '[smile]' gives the same <smile> as the
				// listed shouts.
				other.Emit ("new shout", JsonConvert.SerializeObject (new selnovik.ShoutMessage { Message = "8-[-( [smile][smile]", Token = token }));
				Assert.True (Phone.WaitFor (() => phone.Screen ().Contains ("* TextView \"bernd\" / TextView \"<refreshed>-( <smile><smile>\"")));
			} finally {
				other.Disconnect ();
			}
			Assert.Contains ("drawer_layout: Schublade offen", phone.Do ("home"));
			Assert.Contains ("-> Adresse geöffnet: http://www.selnovik.example", phone.Do ("menu nav_netzisseite"));
		}

		/// <summary>
		/// Reads the private socket field of the top activity by reflection, so it works only while
		/// a ShoutboxActivity is on top.
		/// </summary>
		static Socket AppSocket () => (Socket) typeof (selnovik.ShoutboxActivity).GetField ("socket", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (Phone.Top);

		[Fact]
		public void ShoutboxShowsTheServersTokenErrorAndADisconnect ()
		{
			// Opened without a login, so the server answers a send with its token error.
			phone.Start ("ShoutboxActivity");
			phone.Do ("type editText1 Hallo");
			phone.Do ("tap buttonSend");
			Assert.True (Phone.WaitFor (() => Phone.Events.Contains ("Snackbar: Ungültiges Token, bitte neu anmelden.")));

			// Cutting the app's socket from outside must show up as a disconnect snackbar.
			AppSocket ().Disconnect ();
			Assert.True (Phone.WaitFor (() => Phone.Events.Contains ("Snackbar: Getrennt")));
		}

		[Fact]
		public async Task ScreensStayUsableWhileTheServerIsSlow ()
		{
			LogIn ();
			var proxy = WebRequest.DefaultWebProxy;
			// The steps form one path through the app, each starting where the one before it
			// ended, so they must keep this order.
			foreach (var step in new [] { "menu nav_einstellungen", "tap button4", "menu menu_account", "tap btnladeRevmobVideo", "tap btnKonto", "tap btnladeMiletorVideo",
				"tap btnKonto", "menu nav_fhwestfalen", "tap buttonSend", "menu nav_logout", "type TBLoginUsername anna", "type TBLoginPasswort geheim", "tap btnLogin1" }) {
				// Port 0 lets the system pick a free port. The listener never accepts, so every
				// request sent through this proxy hangs instead of failing.
				var silent = new System.Net.Sockets.TcpListener (IPAddress.Loopback, 0);
				silent.Start ();
				WebRequest.DefaultWebProxy = new WebProxy ("http://127.0.0.1:" + ((IPEndPoint) silent.LocalEndpoint).Port);
				var done = Task.Run (() => phone.Do (step));
				try {
					await Task.Delay (300);
					// While the step hangs on the server, an empty Phone.Run must come back within
					// two seconds, which shows that the step left Phone.Run free to answer. The
					// step name labels any failure.
					var answered = Task.Run (() => Phone.Run (() => { }));
					Assert.True (await Task.WhenAny (answered, Task.Delay (2000)) == answered, step);
				} finally {
					WebRequest.DefaultWebProxy = proxy;
					silent.Stop ();
				}
				// Waiting for the step keeps steps from overlapping once the proxy is back.
				await done;
			}
		}

		[Fact]
		public void RemoteLogReachesTheServer ()
		{
			// A new GUID makes the entry unique, so a line left over from an earlier run can't
			// satisfy the check.
			var text = "Testeintrag " + Guid.NewGuid ().ToString ("N");

			new selnovik.mylogging ().log (text);

			// The server's state directory comes from SERVER_STATE_DIR, or else from a path
			// relative to the test output directory. The entry must be in app.log as soon as log
			// returns.
			var log = Path.Combine (Environment.GetEnvironmentVariable ("SERVER_STATE_DIR") ?? Path.Combine (AppContext.BaseDirectory, "../../../../../stubs/server/state"), "app.log");
			Assert.Contains (text, File.ReadAllText (log));
		}
	}
}
