/*
 * Runs the ad library's public classes inside a phone host that each test boots afresh. The host
 * is booted in the test class constructor with a new temporary directory. Heard is wired to an
 * ad's callback slots and records each callback as a string, so a test can compare the whole
 * sequence and count of calls. Phone.Events, Android.Util.Log.Buffer and the R fields are static,
 * and the assembly attribute below makes tests run one at a time so they don't interleave on that
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Com.Miletor.Ads.Fullscreen;
using Com.Miletor.Ads.Interstitial;
using Com.Miletor.Core;
using Com.Miletor.Core.Callbacks;
using Com.Miletor.Core.Webview;
using Com.Miletor.Solvenor.API;
using Java.Interop;
using StandIn.Host;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Selnovik.Tests
{
	/// <summary>Hears an ad's callbacks, as an app's listener does.</summary>
	sealed class Heard : Java.Lang.Object, IOnAdLoaded, IOnAdOpened, IOnVideoEnded, IOnAdClosed, IOnAdError, MiletorAPI.IOnAdOpened
	{
		/// <summary>
		/// Holds one entry per callback in arrival order; tests assert exact sequences, so a
		/// duplicate or missing callback fails them.
		/// </summary>
		public readonly List<string> Calls = new List<string> ();

		public void AdLoaded () => Calls.Add ("AdLoaded");
		public void AdOpened () => Calls.Add ("AdOpened");
		public void VideoEnded () => Calls.Add ("VideoEnded");
		public void OnAdClosed () => Calls.Add ("OnAdClosed");
		/// <summary>
		/// The message follows a fixed prefix so a test can match the ad's exact error text.
		/// </summary>
		public void AdError (string p0) => Calls.Add ("AdError: " + p0);
		public void StoreOpened () => Calls.Add ("StoreOpened");
		public void OnError (string p0) => Calls.Add ("OnError: " + p0);

		/// <summary>
		/// Puts one listener on the loaded, opened, closed and error slots; the video-ended slot is
		/// set only for a Video, so other ads can never record VideoEnded.
		/// </summary>
		public static Heard On (Ad ad)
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

	/// <summary>An API whose ads are native ads made here: Java's createAd reaches this override.</summary>
	sealed class NativeAdsApi : MiletorAPI
	{
		/// <summary>
		/// Null until the API calls CreateAd during LoadAds; the test reads it only after that.
		/// </summary>
		public Heard Heard;

		public NativeAdsApi (Android.Content.Context context, string unit) : base (context, unit) { }

		protected override Ad CreateAd (Android.Content.Context p0, string p1)
		{
			// The suffix shows that the unit id passed in reached this override.
			var ad = new Native (p0, p1 + "-native");
			Heard = Heard.On (ad);
			return ad;
		}
	}

	public class LibraryTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own boot and temporary
		/// directory.
		/// </summary>
		public LibraryTests () => Phone.Boot (typeof (LibraryTests).Assembly, System.IO.Directory.CreateTempSubdirectory ().FullName);

		static Android.Content.Context Context => Application.Context;

		[Fact]
		public void RewardedVideoLoadsShowsAndCallsBack ()
		{
			var video = new RewardedVideo (Context, "unit-7", new RewardedConfig ());
			// Arguments are transaction id, user id, reward currency, amount and custom parameter;
			// the last assertion reads them back in this order.
			video.SetRewardedServerSidePostback ("tx-1", "anna", "aktivos", "5", "level=3");
			var heard = Heard.On (video);

			video.LoadAd ();
			Assert.True (video.IsAdLoaded);
			video.ShowAd ();

			// A shown ad counts as no longer loaded and needs another LoadAd before it can be
			// shown again.
			Assert.False (video.IsAdLoaded);
			// For a rewarded video, VideoEnded comes after opening and before closing.
			Assert.Equal (new [] { "AdLoaded", "AdOpened", "VideoEnded", "OnAdClosed" }, heard.Calls);
			// AUID echoes the unit id, while TID and VID are values the library supplies itself.
			Assert.Equal (new [] { "unit-7", "300", "2.0.2.457" }, new [] { video.AUID, video.TID, video.VID });
			Assert.Equal (new [] { "tx-1", "anna", "aktivos", "5", "level=3" },
				new [] { video.RewardsTransactionId, video.RewardsUserId, video.RewardsRewardTypeCurrency, video.RewardsAmountRewarded, video.RewardsCustomParameter });
		}

		[Fact]
		public void AnAdThatCannotBeLoadedOrShownSaysWhy ()
		{
			var video = new RewardedVideo (Context, "unit-7");
			var heard = Heard.On (video);
			video.ShowAd ();
			// Assert.Single proves the failed show raises only AdError, with no opened or closed
			// callback.
			Assert.Equal ("AdError: The ad is not loaded.", Assert.Single (heard.Calls));

			// An empty unit id makes LoadAd fail before anything loads.
			var native = new Native (Context, "");
			heard = Heard.On (native);
			native.LoadAd ();
			Assert.Equal ("AdError: No ad unit id.", Assert.Single (heard.Calls));

			var interstitial = new Interstitial (Context, "unit-8", new InterstitialConfig { Categories = "lifestyle" });
			heard = Heard.On (interstitial);
			interstitial.CreativeType = Interstitial.TypeStatic;
			interstitial.LoadAd ();
			// A static interstitial on unit-8 gets no fill, and the error names the unit.
			Assert.Equal ("AdError: No fill for ad unit unit-8.", Assert.Single (heard.Calls));

			// After Destroy the ad is unloaded, and a later LoadAd still leaves it unloaded.
			video.LoadAd ();
			video.Destroy ();
			Assert.False (video.IsAdLoaded);
			video.LoadAd ();
			Assert.False (video.IsAdLoaded);
		}

		[Fact]
		public void InterstitialWithAutoPlayShowsAsSoonAsItLoads ()
		{
			var ad = new Interstitial (Context, "unit-i", new InterstitialConfig ());
			var heard = Heard.On (ad);
			// With AutoPlay set, LoadAd shows the ad itself, so one call yields loaded, opened and
			// closed and leaves IsAdLoaded false.
			ad.AutoPlay = true;
			ad.SkipText = "Weiter";
			ad.CreativeType = Interstitial.TypeVideo;

			ad.LoadAd ();

			Assert.Equal (new [] { "AdLoaded", "AdOpened", "OnAdClosed" }, heard.Calls);
			Assert.False (ad.IsAdLoaded);
			Assert.Equal (new [] { "Weiter", "video", "unit-i" }, new [] { ad.SkipText, ad.CreativeType, ad.AUID });
			Assert.True (ad.AutoPlay);
		}

		[Fact]
		public void NativeAdLoadsAndShows ()
		{
			var ad = new Native (Context, "unit-n");
			var heard = Heard.On (ad);
			Assert.False (ad.IsAdLoaded);

			ad.LoadAd ();
			Assert.True (ad.IsAdLoaded);
			ad.ShowAd ();

			Assert.Equal (new [] { "AdLoaded", "AdOpened", "OnAdClosed" }, heard.Calls);
			Assert.Equal ("unit-n", ad.AUID);
		}

		[Fact]
		public void SettingsOfTheAdAndItsConfigurationReachTheAd ()
		{
			var config = new RewardedConfig {
				ButtonColor = "#ff0000", ButtonText = "Los", Categories = "games", Mute = true, Orientation = Ad.OrientationLandscape,
				Postback = "http://postback.example", ProgressType = Video.ProgressBar, ProgressColor = "#00ff00", VideoLength = Video.VideoLengthLong,
			};
			// Sets ShowClose to false and CloseDelay to 5000, as the assertions below check.
			config.SetShowClose (false, 5000);

			var video = new RewardedVideo (Context, "unit-s", config);
			video.BackButtonCanClose = false;

			// The constants read back as strings: OrientationLandscape as "landscape", ProgressBar
			// as "bar", VideoLengthLong as "30".
			Assert.Equal (new [] { "#ff0000", "Los", "games", "landscape", "http://postback.example", "bar", "#00ff00", "30" },
				new [] { video.ButtonColor, video.ButtonText, video.Categories, video.Orientation, video.Postback, video.ProgressType, video.ProgressColor, video.VideoLength });
			Assert.True (video.Mute);
			Assert.False (video.ShowClose);
			Assert.Equal (5000, video.CloseDelay);
			Assert.False (video.BackButtonCanClose);
			video.Orientation = Ad.OrientationPortrait;
			Assert.Equal ("portrait", video.Orientation);
			// OrientationAuto reads back as "automatic", not "auto".
			Assert.Equal ("automatic", new RewardedConfig { Orientation = Ad.OrientationAuto }.Orientation);
		}

		[Fact]
		public void MiletorApiOpensTheStoreOfItsAdAndTellsItsListener ()
		{
			var api = new MiletorAPI (Context, "unit-api");
			var heard = new Heard ();
			api.SetOnAdOpenedListener (heard);
			api.CreativeType = MiletorAPI.TypeStatic;

			api.LoadAds (new MiletorAdRequest ());

			// With a static creative, LoadAds reaches the listener only as StoreOpened.
			Assert.Equal ("StoreOpened", Assert.Single (heard.Calls));
			// The store opens asynchronously, so the test polls with Phone.WaitFor for the market
			// address.
			Assert.True (Phone.WaitFor (() => Phone.Events.Contains ("Adresse geöffnet: market://details?id=com.example.sternenflug")));
			Assert.Equal ("static", api.CreativeType);

			// Result code 2 is reported through the listener's OnError with the code in the
			// message.
			new MiletorAPI.DownloadReceiver (api, new Handler ()).Send (2, null);
			Assert.Equal ("OnError: Download failed with result 2.", heard.Calls.Last ());
			api.Finish ();
			// After Finish, LoadAds reports an error instead of loading.
			api.LoadAds (new MiletorAdRequest ());
			Assert.Equal ("OnError: The API was finished.", heard.Calls.Last ());
			// A fresh API is needed because Destroy and Finish give different messages.
			var destroyed = new MiletorAPI (Context, "unit-api");
			destroyed.SetOnAdOpenedListener (heard);
			destroyed.Destroy ();
			destroyed.LoadAds (new MiletorAdRequest ());
			Assert.Equal ("OnError: The API was destroyed.", heard.Calls.Last ());
		}

		[Fact]
		public void MiletorApiUsesTheAdThatASubclassCreates ()
		{
			var api = new NativeAdsApi (Context, "unit-sub");
			var heard = new Heard ();
			api.SetOnAdOpenedListener (heard);

			api.LoadAds (new MiletorAdRequest ());

			// The native ad made by the override raises its own callbacks to api.Heard, while the
			// API listener hears only StoreOpened.
			Assert.Equal (new [] { "AdLoaded", "AdOpened", "OnAdClosed" }, api.Heard.Calls);
			Assert.Equal ("StoreOpened", Assert.Single (heard.Calls));
		}

		[Fact]
		public void WebViewBridgeServesTheInventoryAndActsOnItsAds ()
		{
			var view = MiletorWebView.B (Context);
			var bridge = new MiletorWebView.WebInterface (view);
			view.A (bridge);

			Assert.Contains ("\"tid\":\"300\"", bridge.Init ());
			// The inventory holds four ads, ids m-1001 to m-1004.
			Assert.Contains ("m-1004", bridge.LoadAds ());
			Assert.Equal (4, bridge.AdCount);
			Assert.Contains ("\"id\":\"m-1002\"", bridge.GetAdAt (1));
			// GetAdAt is zero-based: index 1 is m-1002, and 4, one past the last ad, gives null.
			Assert.Null (bridge.GetAdAt (4));
			// Filtering by "games" keeps m-1001 but drops m-1002.
			var games = bridge.FilterAds ("games");
			Assert.Contains ("m-1001", games);
			Assert.DoesNotContain ("m-1002", games);

			bridge.NotifyImpression ("m-1001");
			bridge.PostView ("m-1001");
			bridge.Play ();
			bridge.VideoPlayed ();
			bridge.JsError ("ReferenceError: x is not defined");
			// Each bridge call logs one line, with JsError at error level under its own tag; only
			// the last five buffer entries are compared because earlier logging stays in the
			// buffer.
			Assert.Equal (new [] { "I/Miletor: impression m-1001", "I/Miletor: view m-1001", "I/Miletor: video started", "I/Miletor: video played", "E/MiletorWebView: ReferenceError: x is not defined" },
				Android.Util.Log.Buffer.Skip (Android.Util.Log.Buffer.Count - 5));

			bridge.OpenLink ("http://www.selnovik.example/angebot");
			bridge.OpenStore ("com.example.wetter");
			bridge.GotoAppWall ();
			// The three openings arrive asynchronously, so the test waits until all three events
			// are present before comparing them in order.
			Assert.True (Phone.WaitFor (() => Phone.Events.Count == 3));
			Assert.Equal (new [] { "Adresse geöffnet: http://www.selnovik.example/angebot", "Adresse geöffnet: market://details?id=com.example.wetter", "Adresse geöffnet: http://ads.miletor.example/appwall" }, Phone.Events);

			// Destroy with an id removes one ad (4 to 3); without one it removes all.
			bridge.Destroy ("m-1001");
			Assert.Equal (3, bridge.AdCount);
			bridge.Destroy ();
			Assert.Equal (0, bridge.AdCount);
		}

		[Fact]
		public void ResourceIdsAreReadFromTheSdkAndCanBeSet ()
		{
			Assert.Equal (0x7f010000, Com.Miletor.Api.R.Attr.ButtonSize);
			Assert.Equal (0x7f020000, Com.Miletor.Core.R.Drawable.CommonFullOpenOnPhone);
			Assert.NotEqual (Com.Miletor.Core.R.Id.Auto, Com.Miletor.Core.R.Id.Dark);
			// The styleable array lists the attribute ids in this order, so
			// SignInButtonColorScheme is 1, the index of ColorScheme.
			Assert.Equal (new [] { Com.Miletor.Api.R.Attr.ButtonSize, Com.Miletor.Api.R.Attr.ColorScheme, Com.Miletor.Api.R.Attr.ScopeUris }, Com.Miletor.Api.R.Styleable.SignInButton);
			Assert.Equal (1, Com.Miletor.Core.R.Styleable.SignInButtonColorScheme);

			// Setting Core's Auto and LoadingImageView changes static fields, yet Api's Auto keeps
			// its earlier value, so the two Auto fields are separate.
			var auto = Com.Miletor.Api.R.Id.Auto;
			Com.Miletor.Core.R.Id.Auto = 0x7f0400ff;
			Com.Miletor.Core.R.Styleable.LoadingImageView = new [] { 1, 2 };
			Assert.Equal (0x7f0400ff, Com.Miletor.Core.R.Id.Auto);
			Assert.Equal (new [] { 1, 2 }, Com.Miletor.Core.R.Styleable.LoadingImageView);
			Assert.Equal (auto, Com.Miletor.Api.R.Id.Auto);
		}

		[Fact]
		public void TypeRegistrationAnswersForTheCorePackage ()
		{
			Assert.Equal (typeof (Ad), TypeManager.GetJavaToManagedType ("com/miletor/core/Ad"));
			// A Java name with no registered managed type gives null.
			Assert.Null (TypeManager.GetJavaToManagedType ("com/miletor/core/Configuration"));
			Assert.Equal (typeof (RewardedVideo), TypeManager.GetJavaToManagedType ("com/miletor/ads/fullscreen/RewardedVideo"));
		}
	}
}
