/*
 * Unlocks an item by playing an ad. Button2 tries Vungle first, then an AdMob rewarded video, then
 * an AdMob interstitial, and last a Unity Ads zone. In the first three branches, Point is
 * activated and the L2CH2 preference is set to 1 as soon as the ad starts, not when it ends.
 * Update polls that preference and hides L2, so the unlock outlasts a restart.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using System;

public class L2CarHammer_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;

    public AudioClip Click;

    bool StartAppAds;
    bool heyzaponce = false;

    //Vungle dependencies
    private static Action<string, AdFinishedEventArgs> adFinishedHandler = null;
    // Use this for initialization
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };


        // Preloads a rewarded video at startup so that isRewardedVideoReady can be true on the
        // first press.
        admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;   //   (string eventName, string msg)

    }

    private void onRewardedEvent(string eventName, string msg)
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
    public void ViewVideoAd()
    {

        // The branches are tried in order, and only one ad is shown per press.
        if (Vungle.isAdvertAvailable("YOUR_REWARDED_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CH2", 1);
            Vungle.playAd("YOUR_REWARDED_PLACEMENT_ID");
        }
        else
        {
            if (Admob.Instance().isRewardedVideoReady())
            {
                Point.SetActive(true);
                PlayerPrefs.SetInt("L2CH2", 1);
                Admob.Instance().showRewardedVideo();
                // Requests the next rewarded video right after showing this one, so a later press
                // can find one ready.
                Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
            }
            else
            {
                if (Admob.Instance().isInterstitialReady())
                {
                    Admob.Instance().showInterstitial();
                    Admob.Instance().loadInterstitial();
                    PlayerPrefs.SetInt("L2CH2", 1);
                    Point.SetActive(true);
                }
                else
                {
                    // Reached only when no other network has an ad ready. Its callback only logs,
                    // so this path sets neither Point nor L2CH2.
                    ShowAD("rewardedVideoZone");
                }
            }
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

        // GetInt returns 0 for a missing key, so L2 stays visible until one of the ad branches has
        // run.
        if (PlayerPrefs.GetInt("L2CH2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
