/*
 * Offers a rewarded ad from the tattoo panel and unlocks the item behind it by writing the
 * PlayerPrefs key "L2TT2". Button2 plays a click and calls ViewVideoAd, which tries ad sources in
 * a fixed order: Vungle, then an AdMob rewarded video, then an AdMob interstitial, and finally
 * Unity Ads. Update checks the key every frame and hides L2 once it is 1, so the unlock holds
 * across sessions.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class L2TattoPannel_RAds : MonoBehaviour
{

    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds = false;
    bool heyzaponce = false;








    /// <summary>
    /// Registers an empty Vungle finish handler, preloads an AdMob rewarded video so that
    /// isRewardedVideoReady can be true on the first tap, and subscribes onRewardedEvent.
    /// </summary>
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {

        };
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
        Debug.Log("RAdsWork");
        ViewVideoAd();
    }
    /// <summary>
    /// The first ready source wins. In the three Vungle and AdMob branches, Point is shown and
    /// "L2TT2" is set to 1 when the ad is requested. The Unity Ads fallback sets neither of them.
    /// </summary>
    public void ViewVideoAd()
    {

        if (Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2TT2", 1);
            Vungle.playAd("REWARDED_PLACEMENT_ID");
        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2TT2", 1);
            Admob.Instance().showRewardedVideo();
            // Queues the next rewarded video straight after showing this one, so a later tap can
            // use AdMob again.
            Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (Admob.Instance().isInterstitialReady())
        {

            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2TT2", 1);
            Point.SetActive(true);
        }
        else
        {
            ShowAD("rewardedVideoZone");
        }

    }
    public void ShowAD(string zone = "rewardedVideoZone")
    {


        var options = new ShowOptions { resultCallback = AdCallbackhanler4 };
        Advertisement.Show(zone, options);


    }
    /// <summary>
    /// Only logs for Skipped and Failed; the Finished case does nothing.
    /// </summary>
    void AdCallbackhanler4(ShowResult result)
    {

        switch (result)
        {
            case ShowResult.Finished:
                {
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.Log("Ad Skipped");

                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.Log("Ad failed");

                    break;
                }
        }

    }

    private void Update()
    {

        // GetInt returns 0 when the key is missing, so L2 stays visible until one of the ad
        // branches writes 1.
        if (PlayerPrefs.GetInt("L2TT2") == 1)
        {
            L2.SetActive(false);
        }
    }

}
