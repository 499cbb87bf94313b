/*
 * Hides the L2 object for good once a press of Button2 finds an ad ready. Vungle is tried first,
 * then an AdMob rewarded video, then an AdMob interstitial, and finally the Unity Ads zone. The
 * first three paths show Point and write PlayerPrefs key L3CDW2 as 1. Update checks that key every
 * frame and deactivates L2, and since the key is saved, this carries over to later sessions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
//Ads
using UnityEngine.Advertisements;

public class L3CarDrySpong_RAds : MonoBehaviour
{

    public GameObject Point;
    /// <summary>
    /// Deactivated by Update once L3CDW2 is 1; never reactivated here.
    /// </summary>
    public GameObject L2;
    public AudioClip Click;

    private bool StartAppAds;
    private bool heyzaponce = false;

    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };

        // Preloading at start means the AdMob rewarded branch can succeed on the first press.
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
        // Order of checks decides the network, so Vungle always wins when it has an ad.
        if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID"))
        { /* Code to play Vungle Video Ads. */
            Point.SetActive(true);
            // Saved before playAd, so the reward does not depend on the ad being finished.
            PlayerPrefs.SetInt("L3CDW2",1);
            Vungle.playAd("VUNGLE_PLACEMENT_ID");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        { /* Code to play admob Video Ads. */
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CDW2",1);
            admob.Admob.Instance().showRewardedVideo();
            // Queues the next rewarded video for a later press.
            admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3CDW2",1);
            Point.SetActive(true);
        }
        else
        {
            // Here no key is written and Point stays hidden, and AdCallbackhanler4 only logs, so a
            // Unity ad leaves L2 in place.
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
    void Update()
    {
        // GetInt returns 0 when the key is absent, so L2 remains until an ad branch has run.
        if (PlayerPrefs.GetInt("L3CDW2")==1)
        {
            L2.SetActive(false);
        }
    }

}
