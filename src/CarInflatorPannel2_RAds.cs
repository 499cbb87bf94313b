/*
 * Offers an ad-based unlock. A button press plays a click, then shows the first ad that is ready,
 * trying Vungle, an AdMob rewarded video, an AdMob interstitial and Unity Ads in that order. The
 * first three paths store 1 under key 2CIP2 and activate Point before showing the ad. Update hides
 * L2 whenever that key holds 1, so the unlock persists in PlayerPrefs across sessions.
 */
using UnityEngine;
using admob;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class CarInflatorPannel2_RAds : MonoBehaviour {

	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;

	private bool StartAppAds = false;
	private bool heyzaponce;

	void Start()
	{
		Vungle.onAdFinishedEvent += (placementID, args) => {

		};

		// Preloads a rewarded video in Start so that isRewardedVideoReady can already be true at
		// the first button press.
		Admob.Instance().loadRewardedVideo("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;

	}

	void onRewardedEvent(string eventName, string msg)
	{
		if (eventName == AdmobEvent.onRewarded) 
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
		if (!Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID"))
		{
			if (Admob.Instance().isRewardedVideoReady()) 
			{
				Point.SetActive (true);
				PlayerPrefs.SetInt ("2CIP2", 1);
				Admob.Instance().showRewardedVideo();
				// Requests the next rewarded video right after showing one, so a later press can
				// find one ready.
				Admob.Instance ().loadRewardedVideo ("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
			} 
			else if (Admob.Instance().isInterstitialReady())
			{
				Admob.Instance().showInterstitial();
				Admob.Instance().loadInterstitial();
				PlayerPrefs.SetInt ("2CIP2", 1);
				Point.SetActive (true);

			}
			else
			{
				// This is the last fallback, and unlike the other branches it stores no key and
				// activates nothing.
				ShowAD();
			}
		}
		else
		{
			Point.SetActive (true);
			PlayerPrefs.SetInt ("2CIP2", 1);
			Vungle.playAd("REWARDED_PLACEMENT_ID");
		}

	}


	public void ShowAD(string zone = "rewardedVideoZone")
	{
		ShowOptions optionsAds = new ShowOptions ();
		optionsAds.resultCallback = AdCallbackhanler4;
		Advertisement.Show (zone, optionsAds);

	}


	void AdCallbackhanler4(ShowResult result)
	{
	
		switch(result)
		{
		case ShowResult.Finished:
			break;
		case ShowResult.Skipped:
			Debug.Log("Ad Skipped");
			break;
		case ShowResult.Failed:
			Debug.Log("Ad failed");
			break;
		
		}

	}



	void Update()
	{

		if(PlayerPrefs.GetInt("2CIP2") == 1)
		{
			L2.SetActive (false);
		}
	}




}
