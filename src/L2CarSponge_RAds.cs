/*
 * Shows an ad when its button is pressed and uses the result to unlock an item. ViewVideoAd tries
 * Vungle, then an AdMob rewarded video, then an AdMob interstitial. Whichever is available first
 * shows Point and stores 1 under the PlayerPrefs key L2CS2, and Update hides L2 once that key
 * reads 1. If none is ready, a Unity Ads zone is shown instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L2CarSponge_RAds : MonoBehaviour
{

    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;
    void Start()
    {
        System.Action<string, AdFinishedEventArgs> adFinishedHandler = (string placementID, AdFinishedEventArgs args) =>
        {
        };
        Vungle.onAdFinishedEvent += adFinishedHandler;


        // The rewarded video is loaded at startup so the AdMob readiness check can pass on the
        // first press.
        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_VIDEO_ID");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;



    }
    private void onRewardedEvent(string eventName, string msg)
    {
        if (eventName == admob.AdmobEvent.onRewarded)
        {
        }
    }

    static System.Action<string, AdFinishedEventArgs> rm;
    public void Button2()
    {

        // Plays the click clip at this object's position before choosing an ad network.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        print("RAdsWork");
        ViewVideoAd();
    }
    public void ViewVideoAd()
    {



        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            // The unlock is recorded as soon as the ad starts playing; no finish callback here
            // changes it. The stored value persists across sessions.
            PlayerPrefs.SetInt("L2CS2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");


        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CS2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // A new rewarded video is requested right after showing one, ready for the next press.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_VIDEO_ID");
        }

        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            // A new interstitial is loaded right after one is shown.
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2CS2", 1);
            Point.SetActive(true);
        }
        else

        {
            // Unlike the three branches above, this Unity Ads fallback leaves the key and Point
            // unchanged; its callback only logs a skip or a failure.
            ShowAD("rewardedVideoZone");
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

        // The key reads 0 until it is first set, so L2 remains active until an ad from one of the
        // first three branches has been started.
        if (PlayerPrefs.GetInt("L2CS2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
