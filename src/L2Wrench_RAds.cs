/*
 * Rewarded-ad button for the wrench step. Button2 plays Click and calls ViewVideoAd, which tries
 * Vungle, then an AdMob rewarded video, then an AdMob interstitial, and otherwise falls back to
 * Unity Ads. The first three branches show Point and set L2CWRENCH2 to 1 when the ad is shown.
 * Update hides L2 on every frame that key is 1.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using admob;

public class L2Wrench_RAds : MonoBehaviour {

	public GameObject Point;
	public GameObject L2;
	private bool StartAppAds;
	private bool heyzaponce;
	static Action<string, AdFinishedEventArgs> adFinishedHandler;
	public AudioClip Click;

	void Start () {
		Vungle.onAdFinishedEvent += (placementID, args) => {};
		Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
		Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}

	void onRewardedEvent(string eventName, string msg) {
		if (eventName == AdmobEvent.onRewarded) {
			}
	}


	public void Button2()
	{
		AudioSource.PlayClipAtPoint(Click,transform.position);
		print ("RAdsWork");
		ViewVideoAd ();
	}
	public void ViewVideoAd() 
	{
		if(Vungle.isAdvertAvailable("REWARDED-PLACEMENT-ID"))
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt("L2CWRENCH2",1);
			Vungle.playAd("REWARDED-PLACEMENT-ID");
		}
		else if(Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt("L2CWRENCH2",1);
			Admob.Instance().showRewardedVideo();
			// Requests the next rewarded video right after showing one, so a later call can find
			// one ready.
			Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
		}
		else if (Admob.Instance().isInterstitialReady ()) 
		{
			Admob.Instance ().showInterstitial ();
			Admob.Instance ().loadInterstitial ();
			PlayerPrefs.SetInt("L2CWRENCH2",1);
			Point.SetActive (true);
		}
		else
		{
			// In this branch the Unity Ads result is only logged, and only for skipped or failed
			// views.
			ShowAD ("rewardedVideoZone");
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
			
			break;
		case ShowResult.Skipped:
			Debug.Log ("Ad Skipped");
			break;
		case ShowResult.Failed:
			Debug.Log ("Ad failed");
			break;
		}
	}



	void Update ()
	{
		if(PlayerPrefs.GetInt("L2CWRENCH2")==1)
		{
			L2.SetActive (false);
		}

	}
}
