/*
 * Handles the rewarded-ad button for the second rust remover. Button2 plays a click and calls
 * ViewVideoAd, which tries Vungle, then an AdMob rewarded video, then an AdMob interstitial, and
 * finally Unity Ads. The first three paths store "L22RR2" as 1. L2RustRemoverPlayerPrefs2 reads
 * that key to show the second remover, and this class's Update reads it to hide L2.
 */
using UnityEngine;
using admob;

public class L2RustRemoverPannel2_RAds : MonoBehaviour {
	
	public GameObject L2;
	public AudioClip Click;
	bool StartAppAds=false;
	bool heyzaponce=false;
	
	void Start()
	{
		Vungle.onAdFinishedEvent += (placementId, adArgs) => {
			
		};

		// Preloading here lets isRewardedVideoReady be true by the first press.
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
			// The key is saved before the ad plays, so it is set whatever the ad's outcome.
			PlayerPrefs.SetInt("L22RR2",1);
			Vungle.playAd("VUNGLE_REWARDED_PLACEMENT_ID");
		}
		
		else if(Admob.Instance().isRewardedVideoReady())
		{
			PlayerPrefs.SetInt("L22RR2",1);
			Admob.Instance().showRewardedVideo();
			// Loading the next video right after showing one keeps a video ready for a later
			// press.
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
		}
		
		
		else if (Admob.Instance().isInterstitialReady())
		{
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("L22RR2",1);
			
		}
		
		else
		{
			// The Unity Ads fallback writes no key; its callback only logs skipped or failed
			// results.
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
		// The key persists, so L2 stays hidden across loads.
		if (PlayerPrefs.GetInt ("L22RR2") == 1) 
		{
			L2.SetActive(false);
		}
	}
}
