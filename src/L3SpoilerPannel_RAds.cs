/*
 * Offers a video ad in return for a spoiler reward. ViewVideoAd tries Vungle, then an AdMob
 * rewarded video, then an AdMob interstitial, and finally Unity Ads. The first three paths set
 * L3SP2 to 1 and show Point, and Update then hides L2 on every frame while that key is 1.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using admob;
using UnityEngine.Advertisements;

public class L3SpoilerPannel_RAds : MonoBehaviour
{
	public GameObject Point;

	public GameObject L2;

	public AudioClip Click;

	private bool StartAppAds;

	private bool heyzaponce;

	private static Action<string, AdFinishedEventArgs> adFinishedHandler;

	private void Start()
	{
		Vungle.onAdFinishedEvent += delegate
		{
		};
		// Requests a rewarded video at start, so isRewardedVideoReady can already be true when the
		// button is first pressed.
		Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
		Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}

	private void onRewardedEvent(string eventName, string msg)
	{
		if (eventName == AdmobEvent.onRewarded)
		{
		}
	}

	public void Button2()
	{
		AudioSource.PlayClipAtPoint(Click, base.transform.position);
		print("RAdsWork");
		ViewVideoAd();
	}

	public void ViewVideoAd()
	{
		if (Vungle.isAdvertAvailable("VUNGLE_REWARDED_PLACEMENT_ID"))
		{
			Point.SetActive(true);
			PlayerPrefs.SetInt("L3SP2", 1);
			Vungle.playAd("VUNGLE_REWARDED_PLACEMENT_ID");
		}
		else if (Admob.Instance().isRewardedVideoReady())
		{
			Point.SetActive(true);
			PlayerPrefs.SetInt("L3SP2", 1);
			// Loads the next ad right after showing one, so a later press can find one ready.
			Admob.Instance().showRewardedVideo();
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
		}
		else if (Admob.Instance().isInterstitialReady())
		{
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("L3SP2", 1);
			Point.SetActive(true);
		}
		else
		{
			// This last path writes no key; its callback only logs skips and failures.
			ShowAD("rewardedVideoZone");
		}
	}

	public void ShowAD(string zone = "rewardedVideoZone")
	{
		ShowOptions showOptions = new ShowOptions();
		showOptions.resultCallback = AdCallbackhanler4;
		Advertisement.Show(zone, showOptions);
	}

	private void AdCallbackhanler4(ShowResult result)
	{
		switch (result)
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

	private void Update()
	{
		if (PlayerPrefs.GetInt("L3SP2") == 1)
		{
			L2.SetActive(false);
		}
	}
}
