/*
 * Grants the level-two brush reward in return for watching an ad. ViewVideoAd tries Vungle, then
 * an AdMob rewarded video, then an AdMob interstitial, and falls back to Unity Ads. Update polls
 * the L2B2R2 flag and hides L2 once it is 1. Because the flag lives in PlayerPrefs, the panel
 * stays hidden in later sessions too.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class L2BrushPannel_RAds : MonoBehaviour {

    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;
    void Start () {

        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };




        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");

        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;



    }


    /// <summary>
    /// Only the onRewarded event is tested, and its branch does nothing, so AdMob completion does
    /// not affect the reward.
    /// </summary>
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


    /// <summary>
    /// The first available source wins. For example, if Vungle has no ad but an AdMob rewarded
    /// video is ready, that branch shows it and immediately requests the next one.
    /// </summary>
    public void ViewVideoAd()
    {

        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {

            Point.SetActive(true);
            // The flag and Point are set when the ad is started, not when it finishes, so closing
            // the ad early still grants them.
            PlayerPrefs.SetInt("L2B2R2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");

        }

        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2B2R2", 1);
            admob.Admob.Instance().showRewardedVideo();
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");

        }

      
        else if (admob.Admob.Instance().isInterstitialReady())
        {


            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2B2R2", 1);
            Point.SetActive(true);

        }
       

        else
        {
            // This branch sets neither Point nor L2B2R2, and AdCallbackhanler4 only logs skipped
            // or failed results, so this path grants nothing.
            ShowAD("rewardedVideoZone");

        }


    }


    public void ShowAD(string zone = "rewardedVideoZone")
    {
        var options = new ShowOptions();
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
    void Update () {
        // Polled every frame, so a flag set in ViewVideoAd hides L2 on the next frame.
        int temp3 = PlayerPrefs.GetInt("L2B2R2");
        if (temp3 == 1)
        {
            L2.SetActive(false);

        }

    }



}
