/*
 * Lets the player watch an advertisement to unlock something. Button2 plays a click and calls
 * ViewVideoAd, which tries Vungle, then an AdMob rewarded video, then an AdMob interstitial, and
 * finally a Unity Ads zone. The first three paths show Point and store L3CIW2 = 1 as the ad is
 * started, without waiting for it to finish. The Unity Ads path sets neither. Update polls that
 * key and hides L2 once it is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L3CarInflatorPannel_RAds : MonoBehaviour 
{
	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;

	private bool StartAppAds;
	private bool heyzaponce;

	void Start()
	{
		Vungle.onAdFinishedEvent += (placementID, args) =>
		{
			return;
		};
		// Preloading in Start gives isRewardedVideoReady a chance to report true by the time the
		// button is pressed. After each showing, the video is loaded again for the next press.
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
			PlayerPrefs.SetInt("L3CIW2",1);
			Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
		} 
		else if (admob.Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt("L3CIW2",1);
			admob.Admob.Instance().showRewardedVideo();
			admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		} 
		else if (admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("L3CIW2",1);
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
		// PlayerPrefs persist, so once the key is 1, L2 is hidden on every frame, including in
		// later sessions.
		if (PlayerPrefs.GetInt ("L3CIW2") == 1) {
			L2.SetActive (false);
		}
	}
}
