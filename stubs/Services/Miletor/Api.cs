// Stand-in for the Miletor SDK's Java API classes (com.miletor.solvenor.API, com.miletor.core.webview):
// the native ad, MiletorAPI with its ad request, opened-ad listener and download receiver, and
// the web view whose script calls the WebAppInterface. Opening a link or the store opens that
// address on the stand-in phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Newtonsoft.Json;
using StandIn.Host;
using StandIn.Jvm;

namespace StandIn.Miletor
{
	[JavaClass ("com/miletor/solvenor/API/Native")]
	public class Native : Ad
	{
		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V")]
		void InitNative (JavaObject context, string adUnit) => Init (context, adUnit);

		[JavaMethod ("getAUID", "()Ljava/lang/String;")] string GetAUID () => adUnit;
		[JavaMethod ("getTID", "()Ljava/lang/String;")] string GetTID () => Tid;
		[JavaMethod ("getVID", "()Ljava/lang/String;")] string GetVID () => Vid;
		[JavaMethod ("isAdLoaded", "()Z")] bool IsAdLoaded () => loaded;
		[JavaMethod ("loadAd", "()V")] void LoadAd () => Load ("static");
		[JavaMethod ("showAd", "()V")] void ShowAd () => Show (null);
	}

	[JavaClass ("com/miletor/solvenor/API/MiletorAdRequest")]
	public class MiletorAdRequest : JavaObject
	{
		[JavaMethod ("<init>", "()V")] void Init () { }
	}

	[JavaClass ("com/miletor/solvenor/API/MiletorAPI$OnAdOpened")]
	public interface OnAdOpenedListener
	{
		[JavaMethod ("onError", "(Ljava/lang/String;)V")] void OnError (string error);
		[JavaMethod ("storeOpened", "()V")] void StoreOpened ();
	}

	/// <summary>
	/// Loads an ad for its unit and opens it: the ad's store page is opened on the phone, and the
	/// download receiver reports the result to the opened-ad listener.
	/// </summary>
	[JavaClass ("com/miletor/solvenor/API/MiletorAPI")]
	public class MiletorAPI : JavaObject
	{
		public JavaObject context, listener;
		public string adUnit, creativeType = "managed", ended;

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V")]
		void Init (JavaObject context, string adUnit)
		{
			this.context = context;
			this.adUnit = adUnit;
		}

		[JavaMethod ("getCreativeType", "()Ljava/lang/String;")] string GetCreativeType () => creativeType;
		[JavaMethod ("setCreativeType", "(Ljava/lang/String;)V")] void SetCreativeType (string value) => creativeType = value;
		[JavaMethod ("getTID", "()Ljava/lang/String;")] string GetTID () => Ad.Tid;
		[JavaMethod ("getVID", "()Ljava/lang/String;")] string GetVID () => Ad.Vid;
		[JavaMethod ("setOnAdOpenedListener", "(Lcom/miletor/solvenor/API/MiletorAPI$OnAdOpened;)V")] void SetOnAdOpenedListener (JavaObject value) => listener = value;
		[JavaMethod ("destroy", "()V")] void Destroy () => ended = "The API was destroyed.";
		[JavaMethod ("finish", "()V")] void Finish () => ended = "The API was finished.";

		[JavaMethod ("createAd", "(Landroid/content/Context;Ljava/lang/String;)Lcom/miletor/core/Ad;")]
		JavaObject CreateAd (JavaObject context, string adUnit)
		{
			var ad = (Interstitial) Vm.New ("com/miletor/ads/interstitial/Interstitial", "(Landroid/content/Context;Ljava/lang/String;)V", context, adUnit);
			ad.creativeType = creativeType;
			return ad;
		}

		[JavaMethod ("loadAds", "(Lcom/miletor/solvenor/API/MiletorAdRequest;)V")]
		void LoadAds (JavaObject request)
		{
			if (ended != null) {
				Report (1, ended);
				return;
			}
			var ad = (Ad) Vm.Call (this, "createAd", "(Landroid/content/Context;Ljava/lang/String;)Lcom/miletor/core/Ad;", context, adUnit);
			Vm.Call (ad, "loadAd", "()V");
			if (!(bool) Vm.Call (ad, "isAdLoaded", "()Z")) {
				Report (1, "No ad to open for ad unit " + adUnit + ".");
				return;
			}
			Vm.Call (ad, "showAd", "()V");
			OpenAddress (context, ad.ad.Store);
			Report (0, null);
		}

		/// <summary>Sends the result through a download receiver of this API, as the store download does.</summary>
		void Report (int resultCode, string error)
		{
			var receiver = Vm.New ("com/miletor/solvenor/API/MiletorAPI$DownloadReceiver", "(Lcom/miletor/solvenor/API/MiletorAPI;Landroid/os/Handler;)V", this, Vm.New ("android/os/Handler", "()V"));
			((DownloadReceiver) receiver).error = error;
			Vm.Call (receiver, "send", "(ILandroid/os/Bundle;)V", resultCode, null);
		}

		internal static void OpenAddress (JavaObject context, string address)
		{
			var peer = (context?.Peer as Context) ?? throw new InvalidOperationException ("No context to open " + address);
			peer.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (address)));
		}
	}

	/// <summary>Result 0 means the store was opened; anything else is an error for the listener.</summary>
	[JavaClass ("com/miletor/solvenor/API/MiletorAPI$DownloadReceiver")]
	public class DownloadReceiver : Android.OS.JavaResultReceiver
	{
		public MiletorAPI api;
		public string error;

		[JavaMethod ("<init>", "(Lcom/miletor/solvenor/API/MiletorAPI;Landroid/os/Handler;)V")]
		void Init (MiletorAPI api, JavaObject handler)
		{
			Init (handler);
			this.api = api;
		}

		[JavaMethod ("onReceiveResult", "(ILandroid/os/Bundle;)V")]
		void OnReceiveResult (int resultCode, JavaObject resultData)
		{
			if (api.listener == null)
				return;
			if (resultCode == 0)
				Vm.Call (api.listener, "storeOpened", "()V");
			else
				Vm.Call (api.listener, "onError", "(Ljava/lang/String;)V", error ?? "Download failed with result " + resultCode + ".");
		}
	}

	[JavaClass ("com/miletor/core/webview/MiletorWebView")]
	public class MiletorWebView : JavaObject
	{
		public JavaObject context;

		[JavaMethod ("B", "(Landroid/content/Context;)Lcom/miletor/core/webview/MiletorWebView;")]
		static MiletorWebView B (JavaObject context)
		{
			var view = (MiletorWebView) Vm.Allocate (Vm.FindClass ("com/miletor/core/webview/MiletorWebView"));
			view.context = context;
			return view;
		}

		/// <summary>Joins the interface to the page's script.</summary>
		[JavaMethod ("a", "(Lcom/miletor/core/webview/WebAppInterface;)V")]
		void A (WebAppInterface bridge) => bridge.view = this;
	}

	/// <summary>What the ad page's script calls: it loads the inventory's ads and acts on them.</summary>
	[JavaClass ("com/miletor/core/webview/WebAppInterface")]
	public class WebAppInterface : JavaObject
	{
		public JavaObject context;
		public MiletorWebView view;
		public List<InventoryAd> ads = new List<InventoryAd> ();

		[JavaMethod ("<init>", "()V")] void Init () { }
		[JavaMethod ("<init>", "(Landroid/content/Context;)V")] void Init (JavaObject context) => this.context = context;

		static string Json (InventoryAd ad) => JsonConvert.SerializeObject (new { id = ad.Id, title = ad.Title, category = ad.Category, type = ad.CreativeType, link = ad.Link, store = ad.Package });

		static string Json (IEnumerable<InventoryAd> ads) => "[" + string.Join (",", ads.Select (Json)) + "]";

		[JavaMethod ("init", "()Ljava/lang/String;")]
		string Initialize () => JsonConvert.SerializeObject (new { tid = Ad.Tid, vid = Ad.Vid });

		[JavaMethod ("loadAds", "()Ljava/lang/String;")]
		string LoadAds ()
		{
			ads = InventoryAd.All.ToList ();
			return Json (ads);
		}

		[JavaMethod ("getAdCount", "()I")] int GetAdCount () => ads.Count;

		[JavaMethod ("getAdAt", "(I)Ljava/lang/String;")]
		string GetAdAt (int index) => index >= 0 && index < ads.Count ? Json (ads [index]) : null;

		[JavaMethod ("filterAds", "(Ljava/lang/String;)Ljava/lang/String;")]
		string FilterAds (string categories) => Json (ads.Intersect (InventoryAd.Matching (categories, null)));

		/// <summary>What the SDK reports to its server, written to the log.</summary>
		static void Track (string what) => Android.Util.Log.Info ("Miletor", what);

		[JavaMethod ("notifyImpression", "(Ljava/lang/String;)V")] void NotifyImpression (string adId) => Track ("impression " + adId);
		[JavaMethod ("postView", "(Ljava/lang/String;)V")] void PostView (string adId) => Track ("view " + adId);
		[JavaMethod ("play", "()V")] void Play () => Track ("video started");
		[JavaMethod ("videoPlayed", "()V")] void VideoPlayed () => Track ("video played");

		[JavaMethod ("openLink", "(Ljava/lang/String;)V")] void OpenLink (string url) => MiletorAPI.OpenAddress (context ?? view?.context, url);
		[JavaMethod ("openStore", "(Ljava/lang/String;)V")] void OpenStore (string package) => MiletorAPI.OpenAddress (context ?? view?.context, "market://details?id=" + package);
		[JavaMethod ("gotoAppWall", "()V")] void GotoAppWall () => MiletorAPI.OpenAddress (context ?? view?.context, "http://ads.miletor.example/appwall");

		[JavaMethod ("jsError", "(Ljava/lang/String;)V")] void JsError (string message) => Android.Util.Log.Error ("MiletorWebView", message);

		[JavaMethod ("destroy", "()V")] void Destroy () => ads.Clear ();
		[JavaMethod ("destroy", "(Ljava/lang/String;)V")] void Destroy (string adId) => ads.RemoveAll (a => a.Id == adId);
	}

	[JavaClass ("com/miletor/core/webview/MiletorWebView$WebInterface")]
	public class WebInterface : WebAppInterface
	{
		[JavaMethod ("<init>", "(Lcom/miletor/core/webview/MiletorWebView;)V")]
		void Init (MiletorWebView view) => this.view = view;
	}

	/// <summary>The SDK's resource classes, com.miletor.api.R and com.miletor.core.R, with aapt's ids.</summary>
	static class Resources
	{
		static readonly (string Type, int Code, string[] Names)[] types = {
			("attr", 1, new [] { "buttonSize", "circleCrop", "colorScheme", "imageAspectRatio", "imageAspectRatioAdjust", "scopeUris" }),
			("drawable", 2, new [] { "common_full_open_on_phone", "common_google_signin_btn_icon_dark", "common_google_signin_btn_icon_dark_focused",
				"common_google_signin_btn_icon_dark_normal", "common_google_signin_btn_icon_dark_normal_background", "common_google_signin_btn_icon_disabled",
				"common_google_signin_btn_icon_light", "common_google_signin_btn_icon_light_focused", "common_google_signin_btn_icon_light_normal",
				"common_google_signin_btn_icon_light_normal_background", "common_google_signin_btn_text_dark", "common_google_signin_btn_text_dark_focused",
				"common_google_signin_btn_text_dark_normal", "common_google_signin_btn_text_dark_normal_background", "common_google_signin_btn_text_disabled",
				"common_google_signin_btn_text_light", "common_google_signin_btn_text_light_focused", "common_google_signin_btn_text_light_normal",
				"common_google_signin_btn_text_light_normal_background", "googleg_disabled_color_18", "googleg_standard_color_18" }),
			("color", 3, new [] { "common_google_signin_btn_text_dark", "common_google_signin_btn_text_dark_default", "common_google_signin_btn_text_dark_disabled",
				"common_google_signin_btn_text_dark_focused", "common_google_signin_btn_text_dark_pressed", "common_google_signin_btn_text_light",
				"common_google_signin_btn_text_light_default", "common_google_signin_btn_text_light_disabled", "common_google_signin_btn_text_light_focused",
				"common_google_signin_btn_text_light_pressed", "common_google_signin_btn_tint" }),
			("id", 4, new [] { "adjust_height", "adjust_width", "auto", "dark", "icon_only", "light", "none", "standard", "wide" }),
			("integer", 5, new [] { "google_play_services_version" }),
			("string", 6, new [] { "common_google_play_services_enable_button", "common_google_play_services_enable_text", "common_google_play_services_enable_title",
				"common_google_play_services_install_button", "common_google_play_services_install_text", "common_google_play_services_install_title",
				"common_google_play_services_notification_ticker", "common_google_play_services_unknown_issue", "common_google_play_services_unsupported_text",
				"common_google_play_services_update_button", "common_google_play_services_update_text", "common_google_play_services_update_title",
				"common_google_play_services_updating_text", "common_google_play_services_wear_update_text", "common_open_on_phone",
				"common_signin_button_text", "common_signin_button_text_long" }),
		};

		static readonly (string Name, string[] Attributes)[] styleables = {
			("LoadingImageView", new [] { "circleCrop", "imageAspectRatio", "imageAspectRatioAdjust" }),
			("SignInButton", new [] { "buttonSize", "colorScheme", "scopeUris" }),
		};

		static int Id (string type, string name)
		{
			var t = types.First (x => x.Type == type);
			return 0x7f000000 | (t.Code << 16) | Array.IndexOf (t.Names, name);
		}

		static JClass Class (string name)
		{
			var cls = new JClass (name) { InstanceType = typeof (JavaObject) };
			cls.Add (new JMethod { Name = "<init>", Signature = "()V", Body = (self, args) => null });
			return cls;
		}

		[JavaClasses]
		static IEnumerable<JClass> Classes ()
		{
			foreach (var package in new [] { "com/miletor/api/R", "com/miletor/core/R" }) {
				yield return Class (package);
				foreach (var (type, _, names) in types) {
					var cls = Class (package + "$" + type);
					foreach (var name in names)
						cls.StaticField (name, "I", Id (type, name));
					yield return cls;
				}
				var styleable = Class (package + "$styleable");
				foreach (var (name, attributes) in styleables) {
					styleable.StaticField (name, "[I", Vm.IntArray (attributes.Select (a => Id ("attr", a)).ToArray ()));
					for (int i = 0; i < attributes.Length; i++)
						styleable.StaticField (name + "_" + attributes [i], "I", i);
				}
				yield return styleable;
			}
		}
	}
}
