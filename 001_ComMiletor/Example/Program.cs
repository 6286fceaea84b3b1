// Shows the binding's two fullscreen ads on the stand-in Miletor SDK: a rewarded video made with
// a RewardedConfig and a server-side postback, then an interstitial, printing each callback.
using System;
using Android.App;
using Com.Miletor.Ads.Fullscreen;
using Com.Miletor.Ads.Interstitial;
using Com.Miletor.Core.Callbacks;
using StandIn.Host;

namespace Example
{
	/// <summary>
	/// Deriving from Java.Lang.Object lets one instance be handed to the Java side as the listener
	/// for every interface it implements. Each handler writes the label given to the constructor
	/// and then the event name, for example "Interstitial: AdOpened".
	/// </summary>
	class PrintingCallbacks : Java.Lang.Object, IOnAdLoaded, IOnAdOpened, IOnVideoEnded, IOnAdClosed, IOnAdError
	{
		readonly string ad;

		public PrintingCallbacks (string ad) { this.ad = ad; }

		public void AdLoaded () => Console.WriteLine (ad + ": AdLoaded");
		public void AdOpened () => Console.WriteLine (ad + ": AdOpened");
		public void VideoEnded () => Console.WriteLine (ad + ": VideoEnded");
		public void OnAdClosed () => Console.WriteLine (ad + ": OnAdClosed");
		/// <summary>
		/// The error text is appended after the event name, so an error line reads "RewardedVideo:
		/// AdError " followed by p0.
		/// </summary>
		public void AdError (string p0) => Console.WriteLine (ad + ": AdError " + p0);
	}

	static class Program
	{
		static void Main ()
		{
			Phone.Boot (typeof (Program).Assembly);
			var context = Application.Context;

			// The initializer assignments run only after the constructor has returned, so they act
			// on the configuration object it has already created.
			var config = new RewardedConfig {
				ButtonText = "Jetzt ansehen",
				ProgressType = Video.ProgressClock,
				VideoLength = Video.VideoLengthShort,
				Mute = true,
			};
			var video = new RewardedVideo (context, "rewarded-unit-1", config);
			video.SetRewardedServerSidePostback ("tx-1001", "anna", "aktivos", "5", "level=3");
			// One callback object fills all five slots of the rewarded video. The interstitial
			// below gets its own object, with a different label and no video-ended slot.
			var callbacks = new PrintingCallbacks ("RewardedVideo");
			video.OnAdLoadedCallback = callbacks;
			video.OnAdOpenedCallback = callbacks;
			video.OnVideoEndedCallback = callbacks;
			video.OnAdClosedCallback = callbacks;
			video.OnAdErrorCallback = callbacks;
			Console.WriteLine ("RewardedVideo " + video.AUID + " (TID " + video.TID + ", VID " + video.VID + "), button \"" + video.ButtonText + "\", progress " + video.ProgressType + ", length " + video.VideoLength + ", mute " + video.Mute);
			// Prints four values read back from the video after the postback call above.
			Console.WriteLine ("Postback: " + video.RewardsTransactionId + " " + video.RewardsUserId + " " + video.RewardsAmountRewarded + " " + video.RewardsRewardTypeCurrency);
			video.LoadAd ();
			Console.WriteLine ("RewardedVideo loaded: " + video.IsAdLoaded);
			video.ShowAd ();
			Console.WriteLine ("RewardedVideo loaded after showing: " + video.IsAdLoaded);

			var interstitial = new Interstitial (context, "interstitial-unit-1", new InterstitialConfig { Categories = "games" });
			var interstitialCallbacks = new PrintingCallbacks ("Interstitial");
			interstitial.OnAdLoadedCallback = interstitialCallbacks;
			interstitial.OnAdOpenedCallback = interstitialCallbacks;
			interstitial.OnAdClosedCallback = interstitialCallbacks;
			interstitial.OnAdErrorCallback = interstitialCallbacks;
			interstitial.SkipText = "Überspringen";
			// ShowAd is called once before LoadAd and once after it, so the output sets showing an
			// unloaded ad beside showing a loaded one.
			interstitial.ShowAd ();
			interstitial.LoadAd ();
			interstitial.ShowAd ();
			interstitial.Destroy ();
		}
	}
}
