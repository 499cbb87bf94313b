/*
 * Hides L2 after a video ad is started. Button2 plays a click and calls ViewVideoAd, which tries
 * ad providers in a fixed order. On the Vungle and AdMob paths it activates Point and sets the
 * PlayerPrefs key CW2 to 1. Update polls CW2 every frame and hides L2 once it is 1, and the value
 * stays in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class CarWashFlush_RAds : MonoBehaviour
{
    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;
    private bool StartAppAds;
    private bool heyzaponce;

    void Start ()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {

        };
        // The rewarded video is requested at start so that isRewardedVideoReady can be true by the
        // time the button is pressed.
        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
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
        print("AdWork");
        ViewVideoAd();
    }
    public void ViewVideoAd()
    {

        // Providers are tried in this order: Vungle, then the AdMob rewarded video, then the AdMob
        // interstitial. The Unity Ads call in ShowAD runs only if none of them is ready.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            // CW2 is written when the ad is started rather than from a completion callback, so L2
            // hides whether or not the ad is watched to the end.
            PlayerPrefs.SetInt("CW2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }

        else
        if (admob.Admob.Instance().isRewardedVideoReady())

        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("CW2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Another rewarded video is requested straight after showing, so a later press can
            // find one ready.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }

        else
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            Point.SetActive(true);
            PlayerPrefs.SetInt("CW2", 1);
        }
        else
        {
            // This path sets neither Point nor CW2, and its callback only logs skipped or failed
            // results.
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
    void Update ()
    {
        // GetInt returns 0 while CW2 is unset, so L2 stays visible until one of the ad paths
        // writes 1.
        if (PlayerPrefs.GetInt("CW2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
