// Stand-in for Android.Content of Mono.Android: Context (starting activities, system services,
// SharedPreferences kept as files in the phone's data folder), Intent with its extras, and
// broadcast receivers. Also the android/content Java classes that the binding passes to Java.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Runtime;
using Newtonsoft.Json;
using StandIn.Host;
using StandIn.Jvm;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string AlarmService = "alarm";

		static AlarmManager alarmManager;
		readonly int generation = Phone.Generation;

		/// <summary>Whether this context belongs to the running app, not to one from before the phone's last boot.</summary>
		internal bool IsCurrent => generation == Phone.Generation;

		public virtual Context ApplicationContext => Application.Context;

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => new SharedPreferences (Path.Combine (Phone.DataFolder, "shared_prefs", name + ".json"));

		public Java.Lang.Object GetSystemService (string name) => name == AlarmService ? alarmManager ?? (alarmManager = new AlarmManager ()) : null;

		/// <summary>Hands the intent to the phone, which runs it after the current callback, as Android does.</summary>
		public void StartActivity (Intent intent)
		{
			if (IsCurrent)
				Phone.Post (() => Phone.Launch (intent));
		}

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
	}

	[JavaClass ("android/content/Context", Abstract = true)]
	class JavaContext : JavaObject { }

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x04000000,
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		Bundle extras;

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent (Context packageContext, Type type) { Component = type; }

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; }
		public Android.Net.Uri Data { get; }
		/// <summary>The activity or receiver class the intent is for.</summary>
		public Type Component { get; }
		public ActivityFlags Flags { get; private set; }
		public Bundle Extras => extras;

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			(extras ?? (extras = new Bundle ())).PutString (name, value);
			return this;
		}

		public string GetStringExtra (string name) => extras?.GetString (name);

		public int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);

		/// <summary>Android's Intent.filterEquals: the same action, data and component; extras do not count.</summary>
		public bool FilterEquals (Intent other) => other != null && Action == other.Action && Component == other.Component && Data?.ToString () == other.Data?.ToString ();
	}

	[JavaClass ("android/content/Intent")]
	class JavaIntent : JavaObject { }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute { }

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	public interface ISharedPreferences
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		bool Commit ();
	}

	/// <summary>A SharedPreferences file, kept as JSON so that it lasts between runs as on a phone.</summary>
	sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		static readonly object sync = new object ();
		readonly string path;
		readonly Dictionary<string, string> changes = new Dictionary<string, string> ();

		public SharedPreferences (string path) { this.path = path; }

		Dictionary<string, string> Load ()
		{
			lock (sync)
				return File.Exists (path) ? JsonConvert.DeserializeObject<Dictionary<string, string>> (File.ReadAllText (path)) : new Dictionary<string, string> ();
		}

		public string GetString (string key, string defValue) => Load ().TryGetValue (key, out var value) ? value : defValue;

		public ISharedPreferencesEditor Edit () => new SharedPreferences (path);

		public ISharedPreferencesEditor PutString (string key, string value)
		{
			changes [key] = value;
			return this;
		}

		public ISharedPreferencesEditor Remove (string key)
		{
			changes [key] = null;
			return this;
		}

		public bool Commit ()
		{
			lock (sync) {
				var values = Load ();
				foreach (var change in changes)
					if (change.Value == null)
						values.Remove (change.Key);
					else
						values [change.Key] = change.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				File.WriteAllText (path, JsonConvert.SerializeObject (values, Formatting.Indented));
			}
			changes.Clear ();
			return true;
		}
	}
}
