// Stand-in for the AdMob plug-in (namespace admob): no ad network is here. Ads are made ready by
// their load calls and shown at once; the banner now shown is recorded.
namespace admob
{
	public enum AdSize { Banner, MediumRectangle }

	public enum AdPosition { TOP_CENTER, BOTTOM_CENTER }

	public static class AdmobEvent
	{
		public const string onRewarded = "onRewarded";
	}

	public class Admob
	{
		public delegate void AdmobEventHandler(string eventName, string msg);

		static readonly Admob instance = new Admob();
		bool rewardedReady, interstitialReady;

		/// <summary>The banner shown now, as "size position name", or null.</summary>
		public string banner { get; private set; }
		public event AdmobEventHandler rewardedVideoEventHandler;

		public static Admob Instance() => instance;

		public void loadRewardedVideo(string unitId) => rewardedReady = true;
		public bool isRewardedVideoReady() => rewardedReady;

		public void showRewardedVideo()
		{
			if (!rewardedReady) return;
			rewardedReady = false;
			rewardedVideoEventHandler?.Invoke(AdmobEvent.onRewarded, "");
		}

		public void loadInterstitial() => interstitialReady = true;
		public bool isInterstitialReady() => interstitialReady;
		public void showInterstitial() => interstitialReady = false;

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name) => banner = size + " " + position + " " + name;

		public void removeBanner(string name) => banner = null;
	}
}
