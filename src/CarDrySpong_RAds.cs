/*
 * Shows an ad when Button2 is pressed. ViewVideoAd tries a Vungle placement, then an AdMob
 * rewarded video, then an AdMob interstitial, and otherwise falls back to Unity Ads. In the first
 * three paths it shows Point and stores CDS2 = 1 as the ad starts. Update hides L2 every frame
 * while that flag is 1, and because the flag lives in PlayerPrefs it is still 1 on later runs.
 */
using UnityEngine;
using System;

public class CarDrySpong_RAds : MonoBehaviour 
{
	public GameObject L2;
	public GameObject Point;
	public AudioClip Click;
	
	
	bool StartAppAds;
	bool heyzaponce;
	
	
	private static Action<string,AdFinishedEventArgs> _onAdFinishedEvent;
	
	void Start()
	{
		
		Vungle.onAdFinishedEvent+= (placementID, args) =>
		{
		};
		
		
		// load the first video
		admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		// Subscribes onRewardedEvent to the shared AdMob instance's rewarded-video events.
		admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
		
	}
	
	
	void onRewardedEvent(string eventName, string msg)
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
		// The else-if chain requests at most one ad per press, in the order Vungle, AdMob
		// rewarded, AdMob interstitial, Unity Ads.
		if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")) 
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt ("CDS2", 1);
			Vungle.playAd ("YOUR_VUNGLE_PLACEMENT_ID");
		}
		
		else
			
			
		if (admob.Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt ("CDS2", 1);
			admob.Admob.Instance().showRewardedVideo();
			// cache the second video while use watching the first
			admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		}		
		
		
		else if (admob.Admob.Instance().isInterstitialReady())
		{
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();	
			PlayerPrefs.SetInt ("CDS2", 1);
			Point.SetActive (true);
		}
		
		else
		{ 
			// Unity Ads fallback: this path does not set CDS2 or show Point itself.
			ShowAD ("rewardedVideoZone");
		}
	}		
	
	public void ShowAD(string zone="rewardedVideoZone")
	{ var options = new UnityEngine.Advertisements.ShowOptions { resultCallback = AdCallbackhanler4 };
		UnityEngine.Advertisements.Advertisement.Show(zone, options);
	}
	
	
	void AdCallbackhanler4(UnityEngine.Advertisements.ShowResult result){
		switch(result)
		{ case UnityEngine.Advertisements.ShowResult.Finished:
			break;
		case UnityEngine.Advertisements.ShowResult.Skipped:
			UnityEngine.Debug.Log("Ad Skipped");
			break;
		case UnityEngine.Advertisements.ShowResult.Failed:
			UnityEngine.Debug.Log("Ad failed");
			break;
		}
		
	}
	
	
	
	void Update()
	{
		// GetInt returns 0 until ViewVideoAd has stored 1, and nothing here turns L2 back on.
		if (PlayerPrefs.GetInt ("CDS2") == 1)
		{
			L2.SetActive (false);
			
		}
	
	}
	
}
