/*
 * Offers an ad for the flush step and unlocks it through the PlayerPrefs key L3CW2. Button2 plays
 * the click and calls ViewVideoAd. ViewVideoAd tries Vungle, then an AdMob rewarded video, then an
 * AdMob interstitial, and finally Unity Ads. Update hides L2 once the key is 1.
 */
using UnityEngine;
using System;

public class L3CarWashFlush_RAds : MonoBehaviour 
{
	public GameObject L2,Point;

	public AudioClip Click;

	bool StartAppAds;
	bool heyzaponce;

	static Action<string, AdFinishedEventArgs> adFinishedHandler;

	void Start()
	{
		// The Vungle finish handler returns at once, so the unlock does not depend on the ad
		// finishing.
		Vungle.onAdFinishedEvent += (placementID, args) => 
		{
			return;

		};

		// Preloads a rewarded video so that isRewardedVideoReady can already be true on the first
		// tap.
		admob.Admob.Instance().loadRewardedVideo ("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}

	void onRewardedEvent (string eventName, string msg)
	{

		if (eventName == admob.AdmobEvent.onRewarded) {


		} 
	}

	public void Button2()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		print ("RAdsWork");

		ViewVideoAd ();


	}


	public void ViewVideoAd()
	{
		if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID"))
		{
			// The unlock is written when the ad is started, before it is watched; the two AdMob
			// branches below do the same.
			Point.SetActive (true);

			PlayerPrefs.SetInt ("L3CW2", 1);
			Vungle.playAd ("VUNGLE_PLACEMENT_ID");

		}
		else
		{
			if (admob.Admob.Instance().isRewardedVideoReady()) {
				Point.SetActive (true);

				PlayerPrefs.SetInt ("L3CW2", 1);
				admob.Admob.Instance().showRewardedVideo();
				// Requests the next rewarded video straight after showing this one, so a later tap
				// can use AdMob again.
				admob.Admob.Instance().loadRewardedVideo ("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
			}
			else 
			{
				if (admob.Admob.Instance().isInterstitialReady()) {

					admob.Admob.Instance().showInterstitial();
					admob.Admob.Instance().loadInterstitial();
					PlayerPrefs.SetInt ("L3CW2", 1);
					Point.SetActive (true);
				}
				else 
				{
					// The Unity Ads fallback sets no key and shows no Point; its callback only
					// logs a skip or a failure.
					ShowAD ();
				}
			}
		}
	}

	//ads integration
	public void ShowAD(string zone = "rewardedVideoZone")
	{
		var options = new UnityEngine.Advertisements.ShowOptions { resultCallback = AdCallbackhanler4 };
		UnityEngine.Advertisements.Advertisement.Show(zone, options);
	}

	void AdCallbackhanler4(UnityEngine.Advertisements.ShowResult result)
	{
		switch (result)
		{
		case UnityEngine.Advertisements.ShowResult.Finished:

			break;
		case UnityEngine.Advertisements.ShowResult.Skipped:
			Debug.Log("Ad Skipped");
			break;
		case UnityEngine.Advertisements.ShowResult.Failed:
			Debug.Log("Ad failed");

			break;
		}
	}



	void Update()
	{
		// PlayerPrefs keeps the key after the app closes, so once it is set L2 is hidden on every
		// later run as well.
		if (PlayerPrefs.GetInt ("L3CW2") == 1) 
		{
			L2.SetActive (false);
		}
	}
}
