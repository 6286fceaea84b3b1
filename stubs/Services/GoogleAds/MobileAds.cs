// Stand-in for Google Mobile Ads (Xamarin.GooglePlayServices.Ads): the banner AdView loads, and the
// rewarded video ad loads after a short network wait, then plays as the SDK does, calling its
// listener on the UI thread. With STANDIN_ADS_NO_FILL=1 in the environment no ad is to be had.
using System;
using System.Threading;
using Android.Content;
using Android.Gms.Ads.Reward;
using Android.Runtime;
using Android.Views;
using StandIn.Host;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		static RewardedVideoAd rewardedVideoAd;
		static Context application;

		public static void Initialize (Context context, string applicationCode) { }

		/// <summary>The one rewarded video ad of the app's process.</summary>
		public static IRewardedVideoAd GetRewardedVideoAdInstance (Context context)
		{
			if (rewardedVideoAd == null || application != Android.App.Application.Context) {
				rewardedVideoAd = new RewardedVideoAd ();
				application = Android.App.Application.Context;
			}
			return rewardedVideoAd;
		}
	}

	public sealed class AdRequest : Java.Lang.Object
	{
		public sealed class Builder : Java.Lang.Object
		{
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdView : ViewGroup
	{
		public AdView (Context context) : base (context) { }

		public bool IsLoaded { get; private set; }

		public void LoadAd (AdRequest request) => IsLoaded = true;
	}

	sealed class RewardedVideoAd : Java.Lang.Object, IRewardedVideoAd
	{
		const int ErrorCodeNoFill = 3;

		public bool IsLoaded { get; private set; }
		public string UserId { get; set; }
		public IRewardedVideoAdListener RewardedVideoAdListener { get; set; }

		public void LoadAd (string adUnitId, AdRequest request)
		{
			Timer timer = null;
			timer = new Timer (_ => {
				timer.Dispose ();
				Phone.Post (() => {
					if (Environment.GetEnvironmentVariable ("STANDIN_ADS_NO_FILL") == "1") {
						RewardedVideoAdListener?.OnRewardedVideoAdFailedToLoad (ErrorCodeNoFill);
						return;
					}
					IsLoaded = true;
					RewardedVideoAdListener?.OnRewardedVideoAdLoaded ();
				});
			}, null, 300, Timeout.Infinite);
		}

		/// <summary>Plays the loaded video to its end: opened, started, rewarded, closed.</summary>
		public void Show ()
		{
			if (!IsLoaded)
				return;
			IsLoaded = false;
			var listener = RewardedVideoAdListener;
			Phone.Post (() => {
				listener.OnRewardedVideoAdOpened ();
				listener.OnRewardedVideoStarted ();
				listener.OnRewarded (new RewardItem ());
				listener.OnRewardedVideoAdClosed ();
			});
		}

		sealed class RewardItem : Java.Lang.Object, IRewardItem
		{
			public string Type => "reward";
			public int Amount => 1;
		}
	}
}

namespace Android.Gms.Ads.Reward
{
	public interface IRewardItem : IJavaObject
	{
		string Type { get; }
		int Amount { get; }
	}

	public interface IRewardedVideoAd : IJavaObject
	{
		bool IsLoaded { get; }
		string UserId { get; set; }
		IRewardedVideoAdListener RewardedVideoAdListener { get; set; }
		void LoadAd (string adUnitId, AdRequest request);
		void Show ();
	}

	public interface IRewardedVideoAdListener : IJavaObject
	{
		void OnRewarded (IRewardItem reward);
		void OnRewardedVideoAdClosed ();
		void OnRewardedVideoAdFailedToLoad (int errorCode);
		void OnRewardedVideoAdLeftApplication ();
		void OnRewardedVideoAdLoaded ();
		void OnRewardedVideoAdOpened ();
		void OnRewardedVideoStarted ();
	}
}
