// Stand-in for the Android part of Xamarin.Forms (Xamarin.Forms.Platform.Android): Forms.Init
// gives the real Xamarin.Forms its platform services, so that DependencyService works, and
// Forms.Context is the activity it was called with.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using StandIn.Host;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Android.Content.Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		public static void Init (Android.Content.Context activity, Bundle bundle)
		{
			Context = activity;
			if (!IsInitialized)
				Device.PlatformServices = new AndroidPlatformServices ();
			IsInitialized = true;
		}

		/// <summary>A new process starts without them.</summary>
		internal static void PowerOff ()
		{
			Context = null;
			Device.PlatformServices = null;
			IsInitialized = false;
		}

		sealed class AndroidPlatformServices : IPlatformServices
		{
			public bool IsInvokeRequired => !Phone.IsUiThread;
			public string RuntimePlatform => Device.Android;
			public OSAppTheme RequestedTheme => OSAppTheme.Light;
			public void BeginInvokeOnMainThread (Action action) => Phone.Post (action);
			public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();
			public Ticker CreateTicker () => throw new NotSupportedException ();
			public string GetHash (string input) => GetMD5Hash (input);
			public string GetMD5Hash (string input) => BitConverter.ToString (System.Security.Cryptography.MD5.HashData (System.Text.Encoding.UTF8.GetBytes (input))).Replace ("-", "").ToLowerInvariant ();
			/// <summary>
			/// Every named size is 14 in this stub; Xamarin.Forms on Android returns a different
			/// size for each NamedSize.
			/// </summary>
			public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => 14;
			public Color GetNamedColor (string name) => Color.Default;
			public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => new System.Net.Http.HttpClient ().GetStreamAsync (uri);
			public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
			public void OpenUriAction (Uri uri) => Phone.Report ("Adresse geöffnet", uri.ToString ());
			/// <summary>
			/// This stub runs the callback once; Xamarin.Forms repeats it each interval for as long
			/// as it returns true.
			/// </summary>
			public void StartTimer (TimeSpan interval, Func<bool> callback) => new Timer (_ => Phone.Post (() => callback ()), null, interval, Timeout.InfiniteTimeSpan);
			public void QuitApplication () { }
			public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest ();
		}
	}
}
