/*
 * Offers a rewarded ad from a button and unlocks a level element once an ad network is ready to
 * show. Button2 plays a click and calls ViewVideoAd. ViewVideoAd tries Vungle first, then an AdMob
 * rewarded video, then an AdMob interstitial, and falls back to Unity Ads. The first three paths
 * store CSW2 = 1 in PlayerPrefs and show Point. Update hides L2 on every frame while that key is
 * 1, so the unlock carries over to later sessions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SimpleJSON;
using daVinci;
using admob;
public class CarWashSpong_RAds : MonoBehaviour
{


    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;


    bool StartAppAds;
    bool heyzaponce;


    /// <summary>
    /// Requests the first AdMob rewarded video at start so isRewardedVideoReady can already be true
    /// on the first press. The Vungle finish handler is an empty lambda.
    /// </summary>
    void Start()
    {

        Vungle.onAdFinishedEvent += (placementID, args) => { };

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
        print("RAdsWork");
        ViewVideoAd();
    }



    public void ViewVideoAd()
    {
        // The branch order sets the priority between networks. In each of the first three
        // branches, the key and Point are set as soon as a network reports ready, before playback.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("CSW2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            PlayerPrefs.SetInt("CSW2", 1);
            Point.SetActive(true);
            admob.Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after showing one, so a later press can find
            // one ready.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();

            PlayerPrefs.SetInt("CSW2", 1);
            Point.SetActive(true);
        }
        else
        {
            // This fallback leaves CSW2 untouched, so L2 stays shown. AdCallbackhanler4 only logs
            // the result.
            ShowAD("rewardedVideoZone");
        }
    }

    public void ShowAD(string zone = "rewardedVideoZone")
    {
        var options = new UnityEngine.Advertisements.ShowOptions();
        options.resultCallback = AdCallbackhanler4;
        UnityEngine.Advertisements.Advertisement.Show(zone, options);
    }


    void AdCallbackhanler4(UnityEngine.Advertisements.ShowResult result)
    {
        switch (result)
        {
            case UnityEngine.Advertisements.ShowResult.Finished:
                break;
            case UnityEngine.Advertisements.ShowResult.Skipped:
                Debug.Log("Ad Skipped");
                break;
            case UnityEngine.Advertisements.ShowResult.Failed:
                Debug.Log("Ad failed");
                break;
        }
    }

    void Update()
    {
        // GetInt returns 0 for a key that was never set, so on a fresh install L2 stays visible
        // until one of the first three ad paths runs.
        if (PlayerPrefs.GetInt("CSW2") == 1)
        {
            L2.SetActive(false);
        }

    }
}
