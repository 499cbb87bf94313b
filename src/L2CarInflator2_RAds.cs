/*
 * Unlocks a reward through ads. Button2 plays a click, and ViewVideoAd tries Vungle, then an AdMob
 * rewarded video, then an AdMob interstitial, then Unity Ads, using the first one that is ready.
 * On the first three paths it shows Point and writes PlayerPrefs key L2C2I2 = 1 in the same call
 * that starts the ad. Update polls that key every frame and hides L2 once it is 1, including on
 * later runs, since the key persists.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;

public class L2CarInflator2_RAds : MonoBehaviour {

    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;

    bool StartAppAds;
    private bool heyzaponce;
    static Action<string, AdFinishedEventArgs> adFinishedHandler;
    // Use this for initialization
    void Start () {
        Vungle.onAdFinishedEvent += (string placementID, AdFinishedEventArgs args) => {

        };

        // Requests an AdMob rewarded video at startup so that isRewardedVideoReady can be true by
        // the first press.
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
            PlayerPrefs.SetInt("L2C2I2", 1);
            Vungle.playAd("REWARDED-PLACEMENT-ID");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2C2I2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after showing one, so a later press can take
            // this path again.
            admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2C2I2", 1);
            Point.SetActive(true);
        }

        else
        {
        // Unity Ads path: nothing here sets L2C2I2 or activates Point, and AdCallbackhanler4 only
        // logs a skip or a failure.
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
        if (PlayerPrefs.GetInt("L2C2I2") == 1)
        {
            L2.SetActive(false);
        }

    }
}
