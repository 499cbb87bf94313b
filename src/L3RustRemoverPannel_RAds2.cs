/*
 * Button2 plays a click and calls ViewVideoAd, which tries a Vungle placement, then an AdMob
 * rewarded video, then an AdMob interstitial, and otherwise a Unity Ads zone. In the first three
 * branches it shows Point and writes PlayerPrefs "L3RR22" = 1 when the ad starts. The Unity Ads
 * branch and its callback only log. Update hides L2 each frame once "L3RR22" is 1. Start preloads
 * an AdMob rewarded video and subscribes the event handlers.
 */
using UnityEngine;


using UnityEngine.Advertisements;
using admob;

public class L3RustRemoverPannel_RAds2 : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;
    // Use this for initialization
    void Start()
    {

        // An empty handler is attached to Vungle's finished event, so finishing an ad triggers
        // nothing extra.
        Vungle.onAdFinishedEvent += (placementID, args) => { };
        // Preloading lets the AdMob rewarded branch succeed on the first press.
        Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        // The handler's onRewarded case has an empty body.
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
    public void ViewVideoAd()
    {
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            // An advert is available so there's no problem
            Point.SetActive(true);
            // The flag is written before the ad plays, so the unlock does not depend on the ad
            // being watched to the end.
            PlayerPrefs.SetInt("L3RR22", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            // An advert is available so there's no problem
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3RR22", 1);
            Admob.Instance().showRewardedVideo();
            // Loads the next rewarded video straight after showing, ready for a later press.
            Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");

        }
        else if (Admob.Instance().isInterstitialReady())
        {
            // An advert is available so there's no problem
            Admob.Instance().showInterstitial();
            // The interstitial is reloaded the same way.
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3RR22", 1);
            Point.SetActive(true);
        }
        else
        {
            // Fallback when no other ad is ready; it sets no flag and does not show Point.
            ShowAD("rewardedVideoZone");
        }
    }


    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        // Unity Ads reports the outcome through this callback.
        options.resultCallback = AdCallbackhanler4;
        Advertisement.Show(zone, options);
    }

    void AdCallbackhanler4(ShowResult result)
    {
        switch (result)
        {
            // Finished is handled as a no-op; only skipped and failed results log.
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
        // Because the key is stored in PlayerPrefs, L2 stays hidden in later runs as well.
        if (PlayerPrefs.GetInt("L3RR22") == 1)
        {
            L2.SetActive(false);
        }
    }
}
