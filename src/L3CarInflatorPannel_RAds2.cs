/*
 * Same advertisement flow as L3CarInflatorPannel_RAds, but it records success under the
 * PlayerPrefs key L32CIW2, so this unlock is tracked separately. ViewVideoAd tries Vungle, then an
 * AdMob rewarded video, then an AdMob interstitial, and lastly a Unity Ads zone. Only the first
 * three paths show Point and set the key, and they do so when the ad is started. Update hides L2
 * on every frame once the key reads 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L3CarInflatorPannel_RAds2 : MonoBehaviour 
{
	public GameObject L2;
	public GameObject Point;
	public AudioClip Click;

	private bool StartAppAds;
	private bool heyzaponce;

	void Start()
	{
		Vungle.onAdFinishedEvent += (placementID, args) =>
		{
			return;
		};
		// Loading here lets the rewarded video be ready on the first press; the rewarded branch of
		// ViewVideoAd reloads it after each showing.
		admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}

	private void onRewardedEvent(string eventName, string msg)
	{
		if(eventName == admob.AdmobEvent.onRewarded)
		{
		}
	}

	public void Button2()
	{
		AudioSource.PlayClipAtPoint (Click, transform.position);
		print ("RAdsWork");

		ViewVideoAd ();
	}

	public void ViewVideoAd()
	{
		if (Vungle.isAdvertAvailable ("YOUR_VUNGLE_PLACEMENT_ID")) {
			Point.SetActive (true);
			PlayerPrefs.SetInt("L32CIW2",1);
			Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
		} 
		else if (admob.Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt("L32CIW2",1);
			admob.Admob.Instance().showRewardedVideo();
			admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		} 
		else if (admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
			// The interstitial is reloaded right after it is shown, so a later press can use it
			// again.
			admob.Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("L32CIW2",1);
			Point.SetActive (true);
		} 
		else {
			ShowAD("rewardedVideoZone");
		}
	}	

	public void ShowAD(string zone = "rewardedVideoZone")
	{
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhanler4;
		Advertisement.Show(zone, options);
	}

	void AdCallbackhanler4(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			{
				break;
			}
		case ShowResult.Skipped:
			{ 
				Debug.Log("Ad Skipped");
				break;
			}
		case ShowResult.Failed:
			{ 
				Debug.Log("Ad failed");
				break;
			}
		}
	}

	void Update ()
	{
		// GetInt returns 0 for a key that was never set, so L2 stays visible until one of the ad
		// paths stores 1.
		if (PlayerPrefs.GetInt ("L32CIW2") == 1) {
			L2.SetActive (false);
		}
	}
}
