using System.Collections.Generic;
using Android.App;
using Com.Miletor.Ads.Fullscreen;
using Com.Miletor.Core.Callbacks;
using StandIn.Host;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Selnovik.Tests
{
	/// <summary>Hears an ad's callbacks, as an app's listener does.</summary>
	sealed class Heard : Java.Lang.Object, IOnAdLoaded, IOnAdOpened, IOnVideoEnded, IOnAdClosed, IOnAdError
	{
		public readonly List<string> Calls = new List<string> ();

		public void AdLoaded () => Calls.Add ("AdLoaded");
		public void AdOpened () => Calls.Add ("AdOpened");
		public void VideoEnded () => Calls.Add ("VideoEnded");
		public void OnAdClosed () => Calls.Add ("OnAdClosed");
		public void AdError (string p0) => Calls.Add ("AdError");

		public static Heard On (Com.Miletor.Core.Ad ad)
		{
			var heard = new Heard ();
			ad.OnAdLoadedCallback = heard;
			ad.OnAdOpenedCallback = heard;
			ad.OnAdClosedCallback = heard;
			ad.OnAdErrorCallback = heard;
			if (ad is Video video)
				video.OnVideoEndedCallback = heard;
			return heard;
		}
	}

	public class LibraryTests
	{
		public LibraryTests () => Phone.Boot (typeof (LibraryTests).Assembly, System.IO.Directory.CreateTempSubdirectory ().FullName);

		[Fact]
		public void RewardedVideoLoadsShowsAndCallsBack ()
		{
			var video = new RewardedVideo (Application.Context, "unit-7", new RewardedConfig ());
			video.SetRewardedServerSidePostback ("tx-1", "anna", "aktivos", "5", "level=3");
			var heard = Heard.On (video);

			video.LoadAd ();
			Assert.True (video.IsAdLoaded);
			video.ShowAd ();

			Assert.False (video.IsAdLoaded);
			Assert.Equal (new [] { "AdLoaded", "AdOpened", "VideoEnded", "OnAdClosed" }, heard.Calls);
			Assert.Equal ("unit-7", video.AUID);
			Assert.Equal (new [] { "tx-1", "anna", "aktivos", "5", "level=3" },
				new [] { video.RewardsTransactionId, video.RewardsUserId, video.RewardsRewardTypeCurrency, video.RewardsAmountRewarded, video.RewardsCustomParameter });
		}
	}
}
