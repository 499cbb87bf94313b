/*
 * Button2 plays a click and runs ViewVideoAd, which picks the first available ad from Vungle, an
 * AdMob rewarded video or an AdMob interstitial. It then activates Point and saves "L2RR2" as 1.
 * If none of those is ready, it falls back to Unity Ads. The saved key makes
 * L2RustRemoverPlayerPref show the second remover when "L2RR1" is not 1, and it makes this class's
 * Update hide L2.
 */
using UnityEngine;
using admob;

public class L2RustRemoverPannel_RAds : MonoBehaviour {

	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;
	bool StartAppAds=false;
	bool heyzaponce=false;

	void Start()
	{
		Vungle.onAdFinishedEvent += (placementId, adArgs) => {
			
		};

		// Preloading at start lets a rewarded video be ready by the first press.
		Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
		Admob.Instance().rewardedVideoEventHandler+=onRewardedEvent;
	}

	void onRewardedEvent(string eventName ,string msg)
	{
		if( eventName == AdmobEvent.onRewarded)
		{
		}
	}

	public void Button2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		print("RAdsWork");
		ViewVideoAd();
	}

	public void ViewVideoAd()
	{
		if (Vungle.isAdvertAvailable("VUNGLE_REWARDED_PLACEMENT_ID"))
		{
			// Point is shown and the key saved before the ad plays, so both happen whatever the
			// ad's outcome.
			Point.SetActive(true);
			PlayerPrefs.SetInt("L2RR2",1);
		Vungle.playAd("VUNGLE_REWARDED_PLACEMENT_ID");
		}

		else if(Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive(true);
			PlayerPrefs.SetInt("L2RR2",1);
			Admob.Instance().showRewardedVideo();
			// Reloading at once lets a rewarded video be ready for the next press.
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
		}

		else if (Admob.Instance().isInterstitialReady())
		{
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
			
			PlayerPrefs.SetInt("L2RR2",1);
			Point.SetActive(true);
			
		}

		else
		{
			// This is the only branch that neither shows Point nor saves "L2RR2";
			// AdCallbackhanler4 just logs skipped or failed results.
			ShowAD ("rewardedVideoZone");
			
		}
	}

	public void ShowAD(string zone="rewardedVideoZone")
	{
		UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
		options.resultCallback = AdCallbackhanler4;
		UnityEngine.Advertisements.Advertisement.Show(zone, options);
	}
	
	void AdCallbackhanler4(UnityEngine.Advertisements.ShowResult result)
	{
		switch (result)
		{
		case UnityEngine.Advertisements.ShowResult.Finished:
			break;
		case UnityEngine.Advertisements.ShowResult.Skipped:
			print("Ad Skipped");
			break;
		case UnityEngine.Advertisements.ShowResult.Failed:
			print("Ad failed");
			break;
		}
	}

	void Update()
	{
		// "L2RR2" persists in PlayerPrefs, so L2 stays hidden on later loads.
		if (PlayerPrefs.GetInt ("L2RR2") == 1) 
		{
			L2.SetActive(false);
		}
	}
}
