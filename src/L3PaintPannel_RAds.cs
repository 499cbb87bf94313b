/*
 * Shows an ad when a button is pressed and records the outcome in the L3PP2 preference. Start
 * loads an AdMob rewarded video and subscribes handlers. Button2 plays a click and calls
 * ViewVideoAd, which tries Vungle, then an AdMob rewarded video, then an AdMob interstitial, and
 * finally Unity Ads. Update reads L3PP2 every frame and hides L2 once it is 1.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;

public class L3PaintPannel_RAds : MonoBehaviour
{
    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;

    // Use this for initialization
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {

        };
        // Loading here lets the first isRewardedVideoReady check succeed once the video has
        // arrived.
        Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");//Admob Rewarded Id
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
        if (Vungle.isAdvertAvailable("VUNGLE_REWARDED_PLACEMENT_ID"))
        {
            // The first three branches show Point and set L3PP2 to 1 as soon as the ad is started,
            // not when it completes.
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3PP2", 1);
            Vungle.playAd("VUNGLE_REWARDED_PLACEMENT_ID");

        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3PP2", 1);
            Admob.Instance().showRewardedVideo();
            // The next rewarded video is requested right after showing, so a later readiness check
            // can pass.
            Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");//Admob Rewarded Id

        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3PP2", 1);
            Point.SetActive(true);


        }
        else
        {
            // The Unity Ads fallback sets neither Point nor L3PP2, whatever the ad result.
            ShowAD();

        }





    }

    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler4;
        Advertisement.Show(zone, options);

    }

    /// <summary>
    /// Skipped and Failed are only logged, and Finished changes no state.
    /// </summary>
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


    // Update is called once per frame
    void Update()
    {
        // PlayerPrefs persists across sessions, so once L3PP2 is 1, L2 is hidden on every later
        // run as well.
        if (PlayerPrefs.GetInt("L3PP2") == 1)
        {

            L2.SetActive(false);
        }
    }
}
