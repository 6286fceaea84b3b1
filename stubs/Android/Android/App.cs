// Stand-in for Android.App of Mono.Android: activities with their lifecycle on the stand-in
// phone's UI thread, the application context, alarms, pending intents and notifications.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn.Host;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public string Icon { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Application : Context
	{
		/// <summary>The application context of the running app.</summary>
		public static Context Context { get; internal set; }
	}

	public class Activity : Context
	{
		enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }

		State state;
		View content;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public View ContentView => content;
		public override Context ApplicationContext => Application.Context;
		public LayoutInflater LayoutInflater => LayoutInflater.From (this);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnCreate (Bundle savedInstanceState, PersistableBundle persistentState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }

		public virtual void OnBackPressed () => Finish ();

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public void SetContentView (int layoutResID) => content = LayoutInflater.Inflate (layoutResID, null);

		public T FindViewById<T> (int id) where T : View => content?.FindViewById<T> (id);

		public void RunOnUiThread (Action action)
		{
			// When called off the UI thread from an activity that is not current, this stub drops
			// the action; Android's runOnUiThread always posts it.
			if (Phone.IsUiThread)
				action ();
			else if (IsCurrent)
				Phone.Post (action);
		}

		public void Finish ()
		{
			IsFinishing = true;
			Phone.Post (() => Phone.Finish (this));
		}

		internal void Create ()
		{
			state = State.Created;
			// This stub always passes null; Android passes the saved Bundle when it recreates an
			// activity.
			OnCreate (null);
			state = State.Started;
			OnStart ();
			state = State.Resumed;
			OnResume ();
		}

		internal void Pause ()
		{
			if (state != State.Resumed)
				return;
			state = State.Paused;
			OnPause ();
		}

		internal void Stop ()
		{
			Pause ();
			if (state != State.Paused)
				return;
			state = State.Stopped;
			OnStop ();
		}

		internal void Restart ()
		{
			if (state != State.Stopped)
				return;
			OnRestart ();
			state = State.Started;
			OnStart ();
			state = State.Resumed;
			OnResume ();
		}

		internal void Destroy ()
		{
			Stop ();
			if (state == State.Destroyed)
				return;
			state = State.Destroyed;
			OnDestroy ();
		}
	}

	public enum AlarmType
	{
		ElapsedRealtime = 3,
	}

	public sealed class AlarmManager : Java.Lang.Object
	{
		/// <summary>Delivers the operation when the stand-in clock reaches triggerAtMillis.</summary>
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation) => Phone.SetAlarm (triggerAtMillis, operation);
	}

	[Flags]
	public enum PendingIntentFlags
	{
		OneShot = 0x40000000,
		UpdateCurrent = 0x08000000,
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly bool broadcast;
		readonly int requestCode;
		readonly PendingIntentFlags flags;
		Intent intent;
		bool canceled;

		PendingIntent (bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			this.broadcast = broadcast;
			this.requestCode = requestCode;
			this.intent = intent;
			this.flags = flags;
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (false, requestCode, intent, flags);

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (true, requestCode, intent, flags);

		/// <summary>An equal pending intent (same kind, request code and intent apart from extras) is reused.</summary>
		static PendingIntent Get (bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (Phone.PendingIntents) {
				var existing = Phone.PendingIntents.Find (p => p.broadcast == broadcast && p.requestCode == requestCode && p.intent.FilterEquals (intent));
				if (existing != null && (flags & PendingIntentFlags.UpdateCurrent) != 0)
					existing.intent = intent;
				if (existing != null)
					return existing;
				var created = new PendingIntent (broadcast, requestCode, intent, flags);
				Phone.PendingIntents.Add (created);
				return created;
			}
		}

		/// <summary>Sends the intent: to its broadcast receiver, or to the activity manager.</summary>
		public void Send ()
		{
			if (canceled)
				throw new InvalidOperationException ("PendingIntent.CanceledException");
			if ((flags & PendingIntentFlags.OneShot) != 0) {
				canceled = true;
				lock (Phone.PendingIntents)
					Phone.PendingIntents.Remove (this);
			}
			if (broadcast)
				((BroadcastReceiver) Activator.CreateInstance (intent.Component)).OnReceive (Application.Context, intent);
			else
				Phone.Launch (intent);
		}
	}

	[Flags]
	public enum NotificationDefaults
	{
		Sound = 1,
		Vibrate = 2,
	}

	public sealed class Notification : Java.Lang.Object
	{
		public string Title { get; private set; }
		public string Text { get; private set; }
		public bool AutoCancel { get; private set; }
		public PendingIntent ContentIntent { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Context context) { }

			/// <summary>
			/// This stub ignores both defaults and icon; Android stores them on the notification.
			/// </summary>
			public Builder SetDefaults (NotificationDefaults defaults) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public Builder SetContentText (string text) { notification.Text = text; return this; }
			public Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public Notification Build () => notification;
		}
	}

	public sealed class NotificationManager : Java.Lang.Object
	{
		static NotificationManager instance;

		public static NotificationManager FromContext (Context context) => instance ?? (instance = new NotificationManager ());

		public void Notify (int id, Notification notification) => Phone.Notify (id, notification);
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400,
	}
}
