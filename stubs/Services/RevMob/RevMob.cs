// Stand-in for the RevMob SDK (Com.Revmob): a session starts for an app id, a rewarded video is
// made and loads, and ShowVideo plays it to its end, each step told to the listener on the UI
// thread as the SDK does.
using Android.App;
using Com.Revmob.Ads.Interstitial;
using StandIn.Host;

namespace Com.Revmob
{
	public abstract class RevMobAdsListener : Java.Lang.Object
	{
		public virtual void OnRevMobSessionIsStarted () { }
		public virtual void OnRevMobSessionNotStarted (string message) { }
		public virtual void OnRevMobRewardedVideoLoaded () { }
		public virtual void OnRevMobRewardedVideoStarted () { }
		public virtual void OnRevMobRewardedVideoCompleted () { }
		public virtual void OnRevMobRewardedVideoNotCompletelyLoaded () { }
		public virtual void OnRevMobAdNotReceived (string message) { }
	}

	public sealed class RevMob : Java.Lang.Object
	{
		static RevMob session;

		RevMob () { }

		/// <summary>Starts the session of this app id; the listener hears whether it started.</summary>
		public static RevMob StartWithListener (Activity activity, RevMobAdsListener listener, string appId)
		{
			if (string.IsNullOrEmpty (appId)) {
				Phone.Post (() => listener.OnRevMobSessionNotStarted ("No app id."));
				return null;
			}
			session = session ?? new RevMob ();
			Phone.Post (listener.OnRevMobSessionIsStarted);
			return session;
		}

		public static RevMob Session () => session;

		public RevMobFullscreen CreateRewardedVideo (Activity activity, RevMobAdsListener listener)
		{
			Phone.Post (listener.OnRevMobRewardedVideoLoaded);
			return new RevMobFullscreen (listener);
		}
	}
}

namespace Com.Revmob.Ads.Interstitial
{
	public sealed class RevMobFullscreen : Java.Lang.Object
	{
		readonly RevMobAdsListener listener;

		internal RevMobFullscreen (RevMobAdsListener listener) { this.listener = listener; }

		public void ShowVideo ()
		{
			Phone.Post (listener.OnRevMobRewardedVideoStarted);
			Phone.Post (listener.OnRevMobRewardedVideoCompleted);
		}
	}
}
