/*
 * Offers a video ad that unlocks Point. ViewVideoAd tries Vungle, then an AdMob rewarded video,
 * then an AdMob interstitial, and falls back to Unity Ads. The first three branches show Point and
 * set L32BRR2 to 1 as soon as the ad starts. Update then hides L2 each frame while that flag is 1,
 * and because the flag lives in PlayerPrefs, L2 stays hidden in later sessions.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class L3BrushPannel_RAds : MonoBehaviour {

    public GameObject Point, L2;
    bool StartAppAds;
    bool heyzaponce;
    public AudioClip Click;
    // Use this for initialization
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };
        // Loading at start gives AdMob time to have a rewarded video ready before the button is
        // pressed.
        Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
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
        AudioSource.PlayClipAtPoint(Click, transform.position);
        print("RAdsWork");
        ViewVideoAd();
    }
    static Action<string, AdFinishedEventArgs> adFinishedHandler;
    public void ViewVideoAd()
    {
        if (Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L32BRR2", 1);
            Vungle.playAd("REWARDED_PLACEMENT_ID");
        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L32BRR2", 1);
            Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after showing this one, so a later press can
            // use AdMob again.
            Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L32BRR2", 1);
            Point.SetActive(true);
        }
        else
        {
            // Only the three branches above set Point and the flag; on this path AdCallbackhanler4
            // just logs a skipped or failed result.
            ShowAD();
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
                Debug.Log("Ad Skipped");
                break;
            case ShowResult.Failed:
                Debug.Log("Ad failed");
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("L32BRR2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
