/*
 * Uses the same ad fallback as L2CarInflator2_RAds, but records the reward in PlayerPrefs key
 * L2CI2, so the two unlocks are tracked separately. Button2 plays a click, and ViewVideoAd uses
 * the first ready network among Vungle, AdMob rewarded video, AdMob interstitial and Unity Ads.
 * The first three paths show Point and set L2CI2 = 1 when they start the ad. Update then hides L2
 * on every frame that the key is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public class L2CarInflator_RAds : MonoBehaviour {

    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;

    bool StartAppAds;
    private bool heyzaponce;
    static Action<string, AdFinishedEventArgs> adFinishedHandler;
    // Use this for initialization
    void Start () {
        Vungle.onAdFinishedEvent += (string placementID, AdFinishedEventArgs args) => {

        };
        
        // Loading a rewarded video here lets isRewardedVideoReady succeed on the first press.
        admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;

    }


    void onRewardedEvent(string eventName, string msg)
    {
        if (eventName == admob.AdmobEvent.onRewarded)
        {
        }
    }

    public void Button2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        print("RAdsWork");
        ViewVideoAd();
    }

    public void ViewVideoAd()
    {

        // Each later network is tried only when the earlier ones have nothing ready.
        if (Vungle.isAdvertAvailable("REWARDED-PLACEMENT-ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CI2", 1);
            Vungle.playAd("REWARDED-PLACEMENT-ID");
        }

        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CI2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after this one is shown, so a later press can
            // use AdMob again.
            admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            // The next interstitial is requested straight after this one is shown.
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2CI2", 1);
            Point.SetActive(true);
        }

        else
        {
            // No key is written on this path, and AdCallbackhanler4 only logs a skipped or failed
            // result.
            ShowAD("rewardedVideoZone");
        }
    }

    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler4;
        Advertisement.Show(zone, options);
    }

    void AdCallbackhanler4(UnityEngine.Advertisements.ShowResult result)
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
    void Update()
    {
        if (PlayerPrefs.GetInt("L2CI2") == 1)
        {
            L2.SetActive(false);
        }

    }
}
