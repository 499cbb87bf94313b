/*
 * An unlock button backed by ads: Button2 plays a click and calls ViewVideoAd, which tries Vungle,
 * then an AdMob rewarded video, then an AdMob interstitial, then Unity Ads. The first three paths
 * save CSP2 as 1 and show Point as the ad starts. Update hides L2 on any frame where CSP2 is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public class SpoilerPannel_RAds : MonoBehaviour
{
	public GameObject Point, L2;
	public AudioClip Click;
	private bool StartAppAds;
	private bool heyzaponce;
	private static Action<string, AdFinishedEventArgs> adFinishedHandler;
	public SpoilerPannel_RAds()
	{
	}
	private void Start()
	{
		// The Vungle finish handler and the AdMob onRewarded branch are empty, so no unlock
		// depends on these callbacks.
		Vungle.onAdFinishedEvent += delegate (string placementID, AdFinishedEventArgs args)
		{
		};
		admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		admob.Admob.Instance().rewardedVideoEventHandler += new admob.Admob.AdmobEventHandler(this.onRewardedEvent);
	}
	private void onRewardedEvent(string eventName, string msg)
	{
		if (eventName == admob.AdmobEvent.onRewarded)
		{
		}
	}
	public void Button2()
	{
		AudioSource.PlayClipAtPoint(this.Click, this.transform.position);
		MonoBehaviour.print("RAdsWork");
		this.ViewVideoAd();
	}
	public void ViewVideoAd()
	{
		if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
		{
			this.Point.SetActive(true);
			PlayerPrefs.SetInt("CSP2", 1);
			Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
		}
		else if (admob.Admob.Instance().isRewardedVideoReady())
		{
			this.Point.SetActive(true);
			PlayerPrefs.SetInt("CSP2", 1);
			admob.Admob.Instance().showRewardedVideo();
			// Another rewarded video is requested right after one is shown, so a later press can
			// find one ready.
			admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
		}
		else if (admob.Admob.Instance().isInterstitialReady())
		{
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt("CSP2", 1);
			this.Point.SetActive(true);
		}
		else
		{
			// This is the last fallback; the Unity Ads callback only logs skips and failures and
			// does not save CSP2.
			this.ShowAD("rewardedVideoZone");
		}
	}
	public void ShowAD(string zone = "rewardedVideoZone")
	{
		ShowOptions showOption = new ShowOptions();
		showOption.resultCallback = new Action<ShowResult>(this.AdCallbackhanler4);
		Advertisement.Show(zone, showOption);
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
		if (PlayerPrefs.GetInt("CSP2") == 1)
		{
			this.L2.SetActive(false);
		}
	}
}
