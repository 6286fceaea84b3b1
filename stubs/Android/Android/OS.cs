// Stand-in for Android.OS, Android.Net, Android.Util and Android.Resource of Mono.Android:
// Bundle, the stand-in clock, Handler and ResultReceiver (also as the Java classes that the
// binding passes), Uri, the log, and the framework ids the app uses.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using StandIn.Host;
using StandIn.Jvm;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public ICollection<string> KeySet () => values.Keys.ToList ();
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public void PutString (string key, string value) => values [key] = value;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public void PutSerializable (string key, Java.IO.ISerializable value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var value) ? value as string : null;
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var value) && value is int i ? i : defaultValue;
	}

	public sealed class PersistableBundle : Java.Lang.Object { }

	public static class SystemClock
	{
		public static long ElapsedRealtime () => Phone.Clock;
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		/// <summary>
		/// Takes no Looper here; Android's constructor binds the calling thread's Looper and throws
		/// if that thread has none.
		/// </summary>
		public Handler () { }
	}

	[JavaClass ("android/os/Handler")]
	class JavaHandler : JavaObject
	{
		[JavaMethod ("<init>", "()V")] void Init () { }
	}

	[Register ("android/os/ResultReceiver", DoNotGenerateAcw = true)]
	public class ResultReceiver : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_send;

		protected ResultReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe void Send (int resultCode, Bundle resultData)
		{
			if (id_send == IntPtr.Zero)
				id_send = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/os/ResultReceiver", ref java_class_handle), "send", "(ILandroid/os/Bundle;)V");
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (resultCode);
			args [1] = new JValue (resultData);
			JNIEnv.CallVoidMethod (Handle, id_send, args);
		}
	}

	/// <summary>android.os.ResultReceiver: send hands the result to onReceiveResult, which subclasses override.</summary>
	[JavaClass ("android/os/ResultReceiver")]
	public class JavaResultReceiver : JavaObject
	{
		[JavaMethod ("<init>", "(Landroid/os/Handler;)V")]
		protected void Init (JavaObject handler) { }

		/// <summary>
		/// Calls onReceiveResult at once and ignores any handler; Android posts the call to the
		/// handler given at construction.
		/// </summary>
		[JavaMethod ("send", "(ILandroid/os/Bundle;)V")]
		void Send (int resultCode, JavaObject resultData) => Vm.Call (this, "onReceiveResult", "(ILandroid/os/Bundle;)V", resultCode, resultData);

		[JavaMethod ("onReceiveResult", "(ILandroid/os/Bundle;)V")]
		void OnReceiveResult (int resultCode, JavaObject resultData) { }
	}
}

namespace Android.Net
{
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text) { this.text = text; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}

namespace Android.Util
{
	public static class Log
	{
		/// <summary>The log buffer (logcat); it is not on the screen.</summary>
		public static List<string> Buffer { get; } = new List<string> ();

		static int Write (string level, string tag, string format, object[] args)
		{
			var line = level + "/" + tag + ": " + (args.Length == 0 ? format : string.Format (format, args));
			lock (Buffer)
				Buffer.Add (line);
			return line.Length;
		}

		public static int Debug (string tag, string format, params object[] args) => Write ("D", tag, format, args);

		public static int Info (string tag, string format, params object[] args) => Write ("I", tag, format, args);

		public static int Error (string tag, string format, params object[] args) => Write ("E", tag, format, args);
	}
}

namespace Android
{
	public sealed partial class Resource
	{
		public sealed class Id
		{
			public const int Home = 16908332;
		}
	}
}
