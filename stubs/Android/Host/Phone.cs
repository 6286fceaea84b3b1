// Stand-in for the Android device itself: one UI thread that runs every activity callback,
// every posted piece of work and what an await on it resumes, the activity back stack, the
// stand-in clock with its alarms, the notification shade, and a record of what the user would
// see happen (snackbars, opened addresses, notifications). The Launcher and the tests drive the
// app through this class.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.App;
using Android.Content;

namespace StandIn.Host
{
	public static class Phone
	{
		static readonly object gate = new object ();
		static BlockingCollection<Action> queue;
		static Thread ui;
		static int pending;
		static DateTime lastBusy = DateTime.UtcNow;
		static readonly List<string> events = new List<string> ();
		static int shown;
		internal static readonly List<Activity> Stack = new List<Activity> ();
		internal static readonly List<(long At, PendingIntent Operation)> Alarms = new List<(long, PendingIntent)> ();
		internal static readonly List<PendingIntent> PendingIntents = new List<PendingIntent> ();

		public static Assembly App { get; private set; }
		public static Type ResourceClass { get; private set; }
		/// <summary>Where the app's private files (its SharedPreferences) are kept.</summary>
		public static string DataFolder { get; private set; }
		/// <summary>The stand-in SystemClock.ElapsedRealtime, in milliseconds.</summary>
		public static long Clock { get; private set; }
		/// <summary>Counts the boots; what an earlier run of the app still does in the background is dropped.</summary>
		public static int Generation { get; private set; }
		public static List<(int Id, Notification Notification)> Notifications { get; } = new List<(int, Notification)> ();

		/// <summary>
		/// Powers the phone on with the app installed: a new UI thread and back stack, the clock
		/// at ten minutes of uptime, the app's data in dataFolder (or $STANDIN_DATA, or a folder
		/// in the user's local data).
		/// </summary>
		public static void Boot (Assembly app, string dataFolder = null)
		{
			if (queue != null)
				lock (queue)
					queue.CompleteAdding ();
			Generation++;
			lock (gate) {
				Stack.Clear ();
				Alarms.Clear ();
				PendingIntents.Clear ();
				Notifications.Clear ();
				events.Clear ();
				shown = 0;
			}
			App = app;
			var designer = app.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute> ();
			ResourceClass = designer == null ? null : app.GetType (designer.FullName, true);
			DataFolder = dataFolder ?? Environment.GetEnvironmentVariable ("STANDIN_DATA")
				?? Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "selnovik-standin");
			Directory.CreateDirectory (DataFolder);
			Clock = 10 * 60 * 1000;
			Xamarin.Forms.Forms.PowerOff ();
			pending = 0;
			queue = new BlockingCollection<Action> ();
			var q = queue;
			var context = new MainContext (q);
			ui = new Thread (() => {
				SynchronizationContext.SetSynchronizationContext (context);
				Loop (q);
			}) { IsBackground = true, Name = "main" };
			ui.Start ();
			Run (() => Application.Context = new Application ());
		}

		/// <summary>Starts the app as the launcher icon does, or the named activity, with these intent extras.</summary>
		public static void Start (Type activity = null, IDictionary<string, string> extras = null)
		{
			activity = activity ?? App.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var intent = new Intent (Application.Context, activity);
			foreach (var extra in extras ?? new Dictionary<string, string> ())
				intent.PutExtra (extra.Key, extra.Value);
			Application.Context.StartActivity (intent);
		}

		static void Loop (BlockingCollection<Action> q)
		{
			foreach (var action in q.GetConsumingEnumerable ()) {
				try {
					action ();
				} catch (Exception e) {
					Report ("Absturz", e.GetType ().Name + ": " + e.Message);
					Android.Util.Log.Error ("AndroidRuntime", "FATAL EXCEPTION: main\n{0}", e);
				} finally {
					lastBusy = DateTime.UtcNow;
					if (q == queue)
						Interlocked.Decrement (ref pending);
				}
			}
		}

		public static bool IsUiThread => Thread.CurrentThread == ui;

		/// <summary>
		/// The UI thread's context, as Android's main looper gives it: awaited work comes back to the
		/// UI thread of its boot, and counts as pending until it is done.
		/// </summary>
		sealed class MainContext : SynchronizationContext
		{
			readonly BlockingCollection<Action> q;

			public MainContext (BlockingCollection<Action> q) { this.q = q; }

			public override void Post (SendOrPostCallback d, object state) => Phone.Post (q, () => d (state));

			public override void OperationStarted ()
			{
				if (q == queue)
					Interlocked.Increment (ref pending);
			}

			public override void OperationCompleted ()
			{
				if (q == queue)
					Interlocked.Decrement (ref pending);
			}

			public override SynchronizationContext CreateCopy () => this;
		}

		public static void Post (Action action) => Post (queue, action);

		/// <summary>Work for the UI thread of an earlier boot is dropped.</summary>
		static bool Post (BlockingCollection<Action> q, Action action)
		{
			lock (q) {
				if (q.IsAddingCompleted)
					return false;
				Interlocked.Increment (ref pending);
				q.Add (action);
				return true;
			}
		}

		/// <summary>Runs the action on the UI thread and waits for it; its exception is rethrown here.</summary>
		public static void Run (Action action)
		{
			if (IsUiThread) {
				action ();
				return;
			}
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				if (Post (queue, () => {
					try {
						action ();
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				}))
					done.Wait ();
			}
			if (error != null)
				ExceptionDispatchInfo.Capture (error).Throw ();
		}

		public static T Run<T> (Func<T> func)
		{
			T result = default;
			Run (() => { result = func (); });
			return result;
		}

		/// <summary>Waits until the UI thread has had nothing to do, nor awaits anything, for a quiet spell, or the limit passes.</summary>
		public static void WaitIdle (int quietMilliseconds = 700, int limitMilliseconds = 5000)
		{
			var limit = DateTime.UtcNow.AddMilliseconds (limitMilliseconds);
			while (DateTime.UtcNow < limit) {
				if (pending == 0 && (DateTime.UtcNow - lastBusy).TotalMilliseconds >= quietMilliseconds)
					return;
				Thread.Sleep (20);
			}
		}

		/// <summary>Waits until the condition, checked on the UI thread, holds; false when the time is up.</summary>
		public static bool WaitFor (Func<bool> condition, int timeoutMilliseconds = 10000)
		{
			var limit = DateTime.UtcNow.AddMilliseconds (timeoutMilliseconds);
			do {
				if (Run (condition))
					return true;
				Thread.Sleep (20);
			} while (DateTime.UtcNow < limit);
			return false;
		}

		public static Activity Top {
			get {
				lock (gate)
					return Stack.LastOrDefault ();
			}
		}

		public static void Report (string kind, string text)
		{
			lock (gate)
				events.Add (kind + ": " + text);
		}

		public static IReadOnlyList<string> Events {
			get {
				lock (gate)
					return events.ToList ();
			}
		}

		/// <summary>What happened since the last call.</summary>
		public static IReadOnlyList<string> NewEvents ()
		{
			lock (gate) {
				var fresh = events.Skip (shown).ToList ();
				shown = events.Count;
				return fresh;
			}
		}

		/// <summary>Runs an intent on the UI thread: an activity is created on top, an address is opened.</summary>
		internal static void Launch (Intent intent)
		{
			if (intent.Component == null) {
				Report ("Adresse geöffnet", intent.Data?.ToString () ?? intent.Action);
				return;
			}
			if ((intent.Flags & ActivityFlags.ClearTop) != 0) {
				int existing = Stack.FindLastIndex (a => a.GetType () == intent.Component);
				while (existing >= 0 && Stack.Count > existing)
					Destroy (Stack [Stack.Count - 1]);
			}
			var previous = Top;
			previous?.Pause ();
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			lock (gate)
				Stack.Add (activity);
			activity.Create ();
			if (previous == null)
				return;
			if (previous.IsFinishing || previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
				Destroy (previous);
			else
				previous.Stop ();
		}

		/// <summary>Takes a finished activity off the stack; the one below comes back if it was on top.</summary>
		internal static void Finish (Activity activity)
		{
			lock (gate)
				if (!Stack.Contains (activity))
					return;
			if (activity != Top) {
				Destroy (activity);
				return;
			}
			activity.Pause ();
			lock (gate)
				Stack.Remove (activity);
			Top?.Restart ();
			Destroy (activity);
		}

		static void Destroy (Activity activity)
		{
			lock (gate)
				Stack.Remove (activity);
			activity.Destroy ();
		}

		public static void Back () => Run (() => Top?.OnBackPressed ());

		/// <summary>The toolbar's home button.</summary>
		public static void PressHome () => Run (() => Top?.OnOptionsItemSelected (new Android.Views.MenuItem (Android.Resource.Id.Home, "Home")));

		internal static void Notify (int id, Notification notification)
		{
			lock (gate) {
				Notifications.RemoveAll (n => n.Id == id);
				Notifications.Add ((id, notification));
			}
			Report ("Benachrichtigung", notification.Title + ": " + notification.Text);
		}

		/// <summary>Taps the newest notification: its content intent is sent, and auto-cancel removes it.</summary>
		public static bool TapNotification ()
		{
			(int Id, Notification Notification) newest;
			lock (gate) {
				if (Notifications.Count == 0)
					return false;
				newest = Notifications [Notifications.Count - 1];
				if (newest.Notification.AutoCancel)
					Notifications.Remove (newest);
			}
			Run (() => newest.Notification.ContentIntent?.Send ());
			return true;
		}

		internal static void SetAlarm (long at, PendingIntent operation)
		{
			lock (gate) {
				Alarms.RemoveAll (a => a.Operation == operation);
				Alarms.Add ((at, operation));
			}
		}

		/// <summary>Moves the clock on and delivers the alarms that fall due, in their order.</summary>
		public static void Later (int minutes)
		{
			long until = Clock + minutes * 60L * 1000;
			while (true) {
				(long At, PendingIntent Operation) due;
				lock (gate) {
					due = Alarms.Where (a => a.At <= until).OrderBy (a => a.At).FirstOrDefault ();
					if (due.Operation == null)
						break;
					Alarms.Remove (due);
				}
				Clock = Math.Max (Clock, due.At);
				Run (() => due.Operation.Send ());
			}
			Clock = until;
		}
	}
}
