// Stand-in for the Miletor ad SDK's Java library (com.miletor.*), which the binding in
// 001_ComMiletor calls through the stand-in JVM. It is written from the binding's names,
// signatures and comments. An ad keeps its context, ad unit and settings; loadAd takes an ad
// from the SDK's inventory that fits its categories and creative type; showAd of a loaded ad
// opens it, ends a video and closes it, calling the ad's callbacks as it goes.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn.Jvm;

namespace StandIn.Miletor
{
	[JavaClass ("com/miletor/core/callbacks/OnAdLoaded")]
	public interface OnAdLoaded { [JavaMethod ("adLoaded", "()V")] void AdLoaded (); }

	[JavaClass ("com/miletor/core/callbacks/OnAdOpened")]
	public interface OnAdOpened { [JavaMethod ("adOpened", "()V")] void AdOpened (); }

	[JavaClass ("com/miletor/core/callbacks/OnAdClosed")]
	public interface OnAdClosed { [JavaMethod ("onAdClosed", "()V")] void OnAdClosed (); }

	[JavaClass ("com/miletor/core/callbacks/OnAdClicked")]
	public interface OnAdClicked { [JavaMethod ("adClicked", "()V")] void AdClicked (); }

	[JavaClass ("com/miletor/core/callbacks/OnAdError")]
	public interface OnAdError { [JavaMethod ("adError", "(Ljava/lang/String;)V")] void AdError (string reason); }

	[JavaClass ("com/miletor/core/callbacks/OnVideoEnded")]
	public interface OnVideoEnded { [JavaMethod ("videoEnded", "()V")] void VideoEnded (); }

	/// <summary>The ads the SDK's server has to give out.</summary>
	public sealed class InventoryAd
	{
		public string Id, Title, Category, CreativeType, Package;
		public string Link => "http://ads.miletor.example/click/" + Id;
		public string Store => "market://details?id=" + Package;

		public static readonly IReadOnlyList<InventoryAd> All = new [] {
			new InventoryAd { Id = "m-1001", Title = "Sternenflug", Category = "games", CreativeType = "static", Package = "com.example.sternenflug" },
			new InventoryAd { Id = "m-1002", Title = "Kochbuch", Category = "lifestyle", CreativeType = "video", Package = "com.example.kochbuch" },
			new InventoryAd { Id = "m-1003", Title = "Wetter Live", Category = "tools", CreativeType = "static", Package = "com.example.wetter" },
			new InventoryAd { Id = "m-1004", Title = "Turmbau", Category = "games", CreativeType = "video", Package = "com.example.turmbau" },
		};

		/// <summary>The ads of those categories (a comma-separated list; empty for all) and that creative type ("managed" for any).</summary>
		public static IEnumerable<InventoryAd> Matching (string categories, string creativeType)
		{
			var wanted = (categories ?? "").Split (',').Select (c => c.Trim ()).Where (c => c.Length > 0).ToList ();
			return All.Where (a => (wanted.Count == 0 || wanted.Contains (a.Category))
				&& (creativeType == null || creativeType == "managed" || creativeType == a.CreativeType));
		}
	}

	/// <summary>The ad settings that both an ad and a configuration have.</summary>
	public abstract class Settings : JavaObject
	{
		public string buttonColor, buttonText, categories, orientation = "not_set", postback;
		public bool mute;

		[JavaMethod ("getButtonColor", "()Ljava/lang/String;")] string GetButtonColor () => buttonColor;
		[JavaMethod ("setButtonColor", "(Ljava/lang/String;)V")] void SetButtonColor (string value) => buttonColor = value;
		[JavaMethod ("getButtonText", "()Ljava/lang/String;")] string GetButtonText () => buttonText;
		[JavaMethod ("setButtonText", "(Ljava/lang/String;)V")] void SetButtonText (string value) => buttonText = value;
		[JavaMethod ("getCategories", "()Ljava/lang/String;")] string GetCategories () => categories;
		[JavaMethod ("setCategories", "(Ljava/lang/String;)V")] void SetCategories (string value) => categories = value;
		[JavaMethod ("getMute", "()Z")] bool GetMute () => mute;
		[JavaMethod ("setMute", "(Z)V")] void SetMute (bool value) => mute = value;
		[JavaMethod ("getOrientation", "()Ljava/lang/String;")] string GetOrientation () => orientation;
		[JavaMethod ("setOrientation", "(Ljava/lang/String;)V")] void SetOrientation (string value) => orientation = value;
		[JavaMethod ("getPostback", "()Ljava/lang/String;")] string GetPostback () => postback;
		[JavaMethod ("setPostback", "(Ljava/lang/String;)V")] void SetPostback (string value) => postback = value;

		/// <summary>Takes over the settings of the configuration an ad was made with.</summary>
		protected void Apply (Settings config)
		{
			if (config == null)
				return;
			buttonColor = config.buttonColor;
			buttonText = config.buttonText;
			categories = config.categories;
			orientation = config.orientation;
			postback = config.postback;
			mute = config.mute;
		}
	}

	[JavaClass ("com/miletor/core/Configuration")]
	public class Configuration : Settings, JavaSerializable { }

	[JavaClass ("com/miletor/ads/fullscreen/VideoConfig")]
	public class VideoConfig : Configuration
	{
		public string progressColor, progressType = "default", videoLength = "default";
		public bool showClose = true;
		public long closeDelay;

		[JavaMethod ("<init>", "()V")] void Init () { }
		[JavaMethod ("getCloseDelay", "()J")] long GetCloseDelay () => closeDelay;
		[JavaMethod ("setCloseDelay", "(J)V")] void SetCloseDelay (long value) => closeDelay = value;
		[JavaMethod ("isShowClose", "()Z")] bool IsShowClose () => showClose;
		[JavaMethod ("setShowClose", "(Z)V")] void SetShowClose (bool value) => showClose = value;
		[JavaMethod ("setShowClose", "(ZJ)V")] void SetShowClose (bool value, long delay) { showClose = value; closeDelay = delay; }
		[JavaMethod ("getProgressColor", "()Ljava/lang/String;")] string GetProgressColor () => progressColor;
		[JavaMethod ("setProgressColor", "(Ljava/lang/String;)V")] void SetProgressColor (string value) => progressColor = value;
		[JavaMethod ("getProgressType", "()Ljava/lang/String;")] string GetProgressType () => progressType;
		[JavaMethod ("setProgressType", "(Ljava/lang/String;)V")] void SetProgressType (string value) => progressType = value;
		[JavaMethod ("getVideoLength", "()Ljava/lang/String;")] string GetVideoLength () => videoLength;
		[JavaMethod ("setVideoLength", "(Ljava/lang/String;)V")] void SetVideoLength (string value) => videoLength = value;
	}

	[JavaClass ("com/miletor/ads/fullscreen/RewardedConfig")]
	public class RewardedConfig : VideoConfig
	{
		[JavaMethod ("<init>", "()V")] void Init () { }
	}

	[JavaClass ("com/miletor/ads/interstitial/InterstitialConfig")]
	public class InterstitialConfig : Configuration
	{
		[JavaMethod ("<init>", "()V")] void Init () { }
	}

	[JavaClass ("com/miletor/ads/fullscreen/RewardedServerSidePostback")]
	public class RewardedServerSidePostback : JavaObject, JavaSerializable
	{
		public string amount, customParameter, currency, transactionId, userId;

		[JavaMethod ("<init>", "()V")] void Init () { }
		[JavaMethod ("getRewardsAmountRewarded", "()Ljava/lang/String;")] string GetAmount () => amount;
		[JavaMethod ("setRewardsAmountRewarded", "(Ljava/lang/String;)V")] void SetAmount (string value) => amount = value;
		[JavaMethod ("getRewardsCustomParameter", "()Ljava/lang/String;")] string GetCustomParameter () => customParameter;
		[JavaMethod ("setRewardsCustomParameter", "(Ljava/lang/String;)V")] void SetCustomParameter (string value) => customParameter = value;
		[JavaMethod ("getRewardsRewardTypeCurrency", "()Ljava/lang/String;")] string GetCurrency () => currency;
		[JavaMethod ("setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V")] void SetCurrency (string value) => currency = value;
		[JavaMethod ("getRewardsTransactionId", "()Ljava/lang/String;")] string GetTransactionId () => transactionId;
		[JavaMethod ("setRewardsTransactionId", "(Ljava/lang/String;)V")] void SetTransactionId (string value) => transactionId = value;
		[JavaMethod ("getRewardsUserId", "()Ljava/lang/String;")] string GetUserId () => userId;
		[JavaMethod ("setRewardsUserId", "(Ljava/lang/String;)V")] void SetUserId (string value) => userId = value;
	}

	[JavaClass ("com/miletor/core/Ad", Abstract = true)]
	public class Ad : Settings
	{
		public const string Tid = "300", Vid = "2.0.2.457";

		[JavaField ("context", "Landroid/content/Context;")]
		public JavaObject context;
		public string adUnit, placementId;
		public bool backButtonCanClose = true, loaded, destroyed;
		public InventoryAd ad;
		public JavaObject onAdClicked, onAdClosed, onAdError, onAdLoaded, onAdOpened;

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V")]
		protected void Init (JavaObject context, string adUnit)
		{
			this.context = context;
			this.adUnit = adUnit;
		}

		[JavaMethod ("getAUID", "()Ljava/lang/String;", Abstract = true)] string GetAUID () => null;
		[JavaMethod ("getTID", "()Ljava/lang/String;", Abstract = true)] string GetTID () => null;
		[JavaMethod ("getVID", "()Ljava/lang/String;", Abstract = true)] string GetVID () => null;
		[JavaMethod ("isAdLoaded", "()Z", Abstract = true)] bool IsAdLoaded () => false;
		[JavaMethod ("loadAd", "()V", Abstract = true)] void LoadAd () { }
		[JavaMethod ("showAd", "()V", Abstract = true)] void ShowAd () { }

		[JavaMethod ("isBackButtonCanClose", "()Z")] bool IsBackButtonCanClose () => backButtonCanClose;
		[JavaMethod ("setBackButtonCanClose", "(Z)V")] void SetBackButtonCanClose (bool value) => backButtonCanClose = value;
		[JavaMethod ("getPlacementID", "()Ljava/lang/String;")] string GetPlacementID () => placementId;
		[JavaMethod ("setPlacementID", "(Ljava/lang/String;)V")] void SetPlacementID (string value) => placementId = value;
		[JavaMethod ("getOnAdClickedCallback", "()Lcom/miletor/core/callbacks/OnAdClicked;")] JavaObject GetOnAdClicked () => onAdClicked;
		[JavaMethod ("setOnAdClickedCallback", "(Lcom/miletor/core/callbacks/OnAdClicked;)V")] void SetOnAdClicked (JavaObject value) => onAdClicked = value;
		[JavaMethod ("getOnAdClosedCallback", "()Lcom/miletor/core/callbacks/OnAdClosed;")] JavaObject GetOnAdClosed () => onAdClosed;
		[JavaMethod ("setOnAdClosedCallback", "(Lcom/miletor/core/callbacks/OnAdClosed;)V")] void SetOnAdClosed (JavaObject value) => onAdClosed = value;
		[JavaMethod ("getOnAdErrorCallback", "()Lcom/miletor/core/callbacks/OnAdError;")] JavaObject GetOnAdError () => onAdError;
		[JavaMethod ("setOnAdErrorCallback", "(Lcom/miletor/core/callbacks/OnAdError;)V")] void SetOnAdError (JavaObject value) => onAdError = value;
		[JavaMethod ("getOnAdLoadedCallback", "()Lcom/miletor/core/callbacks/OnAdLoaded;")] JavaObject GetOnAdLoaded () => onAdLoaded;
		[JavaMethod ("setOnAdLoadedCallback", "(Lcom/miletor/core/callbacks/OnAdLoaded;)V")] void SetOnAdLoaded (JavaObject value) => onAdLoaded = value;
		[JavaMethod ("getOnAdOpenedCallback", "()Lcom/miletor/core/callbacks/OnAdOpened;")] JavaObject GetOnAdOpened () => onAdOpened;
		[JavaMethod ("setOnAdOpenedCallback", "(Lcom/miletor/core/callbacks/OnAdOpened;)V")] void SetOnAdOpened (JavaObject value) => onAdOpened = value;

		[JavaMethod ("destroy", "()V")]
		void Destroy ()
		{
			destroyed = true;
			loaded = false;
			onAdClicked = onAdClosed = onAdError = onAdLoaded = onAdOpened = null;
		}

		protected static void Fire (JavaObject callback, string name, string signature, params object[] args)
		{
			if (callback != null)
				Vm.Call (callback, name, signature, args);
		}

		protected void Error (string reason) => Fire (onAdError, "adError", "(Ljava/lang/String;)V", reason);

		/// <summary>Fetches an ad of the given creative type for this ad unit and categories.</summary>
		protected void Load (string creativeType)
		{
			if (destroyed) {
				Error ("The ad was destroyed.");
				return;
			}
			if (string.IsNullOrEmpty (adUnit)) {
				Error ("No ad unit id.");
				return;
			}
			ad = InventoryAd.Matching (categories, creativeType).FirstOrDefault ();
			loaded = ad != null;
			if (loaded)
				Fire (onAdLoaded, "adLoaded", "()V");
			else
				Error ("No fill for ad unit " + adUnit + ".");
		}

		/// <summary>Shows the loaded ad: it opens, a video plays to its end, and it closes; then it is spent.</summary>
		protected void Show (JavaObject onVideoEnded)
		{
			if (!loaded) {
				Error ("The ad is not loaded.");
				return;
			}
			loaded = false;
			Fire (onAdOpened, "adOpened", "()V");
			if (ad.CreativeType == "video")
				Fire (onVideoEnded, "videoEnded", "()V");
			Fire (onAdClosed, "onAdClosed", "()V");
		}
	}

	[JavaClass ("com/miletor/ads/fullscreen/Video", Abstract = true)]
	public class Video : Ad
	{
		public string progressColor, progressType = "default", videoLength = "default";
		public bool showClose = true;
		public long closeDelay;
		public JavaObject onVideoEnded;

		[JavaMethod ("<init>", "(Landroid/content/Context;ILjava/lang/String;)V")]
		protected void Init (JavaObject context, int type, string adUnit) => Init (context, type, adUnit, null);

		[JavaMethod ("<init>", "(Landroid/content/Context;ILjava/lang/String;Lcom/miletor/ads/fullscreen/VideoConfig;)V")]
		protected void Init (JavaObject context, int type, string adUnit, VideoConfig config)
		{
			Init (context, adUnit);
			Apply (config);
			if (config == null)
				return;
			progressColor = config.progressColor;
			progressType = config.progressType;
			videoLength = config.videoLength;
			showClose = config.showClose;
			closeDelay = config.closeDelay;
		}

		[JavaMethod ("getTID", "()Ljava/lang/String;")] string GetTID () => Tid;
		[JavaMethod ("getVID", "()Ljava/lang/String;")] string GetVID () => Vid;
		[JavaMethod ("isAdLoaded", "()Z")] bool IsAdLoaded () => loaded;
		[JavaMethod ("loadAd", "()V")] void LoadAd () => Load ("video");
		[JavaMethod ("showAd", "()V")] void ShowAd () => Show (onVideoEnded);
		[JavaMethod ("getOnVideoEndedCallback", "()Lcom/miletor/core/callbacks/OnVideoEnded;")] JavaObject GetOnVideoEnded () => onVideoEnded;
		[JavaMethod ("setOnVideoEndedCallback", "(Lcom/miletor/core/callbacks/OnVideoEnded;)V")] void SetOnVideoEnded (JavaObject value) => onVideoEnded = value;
		[JavaMethod ("getCloseDelay", "()J")] long GetCloseDelay () => closeDelay;
		[JavaMethod ("setCloseDelay", "(J)V")] void SetCloseDelay (long value) => closeDelay = value;
		[JavaMethod ("isShowClose", "()Z")] bool IsShowClose () => showClose;
		[JavaMethod ("setShowClose", "(Z)V")] void SetShowClose (bool value) => showClose = value;
		[JavaMethod ("setShowClose", "(ZJ)V")] void SetShowClose (bool value, long delay) { showClose = value; closeDelay = delay; }
		[JavaMethod ("getProgressColor", "()Ljava/lang/String;")] string GetProgressColor () => progressColor;
		[JavaMethod ("setProgressColor", "(Ljava/lang/String;)V")] void SetProgressColor (string value) => progressColor = value;
		[JavaMethod ("getProgressType", "()Ljava/lang/String;")] string GetProgressType () => progressType;
		[JavaMethod ("setProgressType", "(Ljava/lang/String;)V")] void SetProgressType (string value) => progressType = value;
		[JavaMethod ("getVideoLength", "()Ljava/lang/String;")] string GetVideoLength () => videoLength;
		[JavaMethod ("setVideoLength", "(Ljava/lang/String;)V")] void SetVideoLength (string value) => videoLength = value;
	}

	[JavaClass ("com/miletor/ads/fullscreen/RewardedVideo")]
	public class RewardedVideo : Video
	{
		public string amount, customParameter, currency, transactionId, userId;

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V")]
		void InitRewarded (JavaObject context, string adUnit) => Init (context, 2, adUnit, null);

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/fullscreen/RewardedConfig;)V")]
		void InitRewarded (JavaObject context, string adUnit, RewardedConfig config) => Init (context, 2, adUnit, config);

		[JavaMethod ("getAUID", "()Ljava/lang/String;")] string GetAUID () => adUnit;

		[JavaMethod ("setRewardedServerSidePostback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void SetRewardedServerSidePostback (string transactionId, string userId, string currency, string amount, string customParameter)
		{
			this.transactionId = transactionId;
			this.userId = userId;
			this.currency = currency;
			this.amount = amount;
			this.customParameter = customParameter;
		}

		[JavaMethod ("getRewardsAmountRewarded", "()Ljava/lang/String;")] string GetAmount () => amount;
		[JavaMethod ("setRewardsAmountRewarded", "(Ljava/lang/String;)V")] void SetAmount (string value) => amount = value;
		[JavaMethod ("getRewardsCustomParameter", "()Ljava/lang/String;")] string GetCustomParameter () => customParameter;
		[JavaMethod ("setRewardsCustomParameter", "(Ljava/lang/String;)V")] void SetCustomParameter (string value) => customParameter = value;
		[JavaMethod ("getRewardsRewardTypeCurrency", "()Ljava/lang/String;")] string GetCurrency () => currency;
		[JavaMethod ("setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V")] void SetCurrency (string value) => currency = value;
		[JavaMethod ("getRewardsTransactionId", "()Ljava/lang/String;")] string GetTransactionId () => transactionId;
		[JavaMethod ("setRewardsTransactionId", "(Ljava/lang/String;)V")] void SetTransactionId (string value) => transactionId = value;
		[JavaMethod ("getRewardsUserId", "()Ljava/lang/String;")] string GetUserId () => userId;
		[JavaMethod ("setRewardsUserId", "(Ljava/lang/String;)V")] void SetUserId (string value) => userId = value;
	}

	[JavaClass ("com/miletor/ads/interstitial/Interstitial")]
	public class Interstitial : Ad
	{
		public bool autoPlay;
		public string creativeType = "managed", skipText;

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;)V")]
		void InitInterstitial (JavaObject context, string adUnit) => Init (context, adUnit);

		[JavaMethod ("<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/interstitial/InterstitialConfig;)V")]
		void InitInterstitial (JavaObject context, string adUnit, InterstitialConfig config)
		{
			Init (context, adUnit);
			Apply (config);
		}

		[JavaMethod ("getAUID", "()Ljava/lang/String;")] string GetAUID () => adUnit;
		[JavaMethod ("getTID", "()Ljava/lang/String;")] string GetTID () => Tid;
		[JavaMethod ("getVID", "()Ljava/lang/String;")] string GetVID () => Vid;
		[JavaMethod ("isAdLoaded", "()Z")] bool IsAdLoaded () => loaded;
		[JavaMethod ("isAutoPlay", "()Z")] bool IsAutoPlay () => autoPlay;
		[JavaMethod ("setAutoPlay", "(Z)V")] void SetAutoPlay (bool value) => autoPlay = value;
		[JavaMethod ("getCreativeType", "()Ljava/lang/String;")] string GetCreativeType () => creativeType;
		[JavaMethod ("setCreativeType", "(Ljava/lang/String;)V")] void SetCreativeType (string value) => creativeType = value;
		[JavaMethod ("getSkipText", "()Ljava/lang/String;")] string GetSkipText () => skipText;
		[JavaMethod ("setSkipText", "(Ljava/lang/String;)V")] void SetSkipText (string value) => skipText = value;

		/// <summary>Loads an ad of the creative type; with auto-play it is shown as soon as it is there.</summary>
		[JavaMethod ("loadAd", "()V")]
		void LoadAd ()
		{
			Load (creativeType);
			if (loaded && autoPlay)
				Vm.Call (this, "showAd", "()V");
		}

		[JavaMethod ("showAd", "()V")] void ShowAd () => Show (null);
	}
}
