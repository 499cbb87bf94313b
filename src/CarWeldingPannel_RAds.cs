/*
 * Unlocks an element of the first welding panel behind an ad, keyed by CWP2 in PlayerPrefs.
 * Button2 plays a click and calls ViewVideoAd. ViewVideoAd tries Vungle, then an AdMob rewarded
 * video, then an AdMob interstitial, and otherwise falls back to Unity Ads. The first three paths
 * set CWP2 to 1 and show Point, and Update hides L2 on every frame once that key is 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using daVinci;
using admob;
public class CarWeldingPannel_RAds : MonoBehaviour
{


    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;



    bool StartAppAds;
    bool heyzaponce;



    void Start()
    {

        Vungle.onAdFinishedEvent += (placementID, args) => { };


        // A rewarded video is requested here at start and again after each show. Whether the
        // second branch can run therefore depends on the latest load having completed.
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
        // Checking availability first means playAd is only called when Vungle reports an ad for
        // this placement; otherwise the AdMob options are tried.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("CWP2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("CWP2", 1);
            admob.Admob.Instance().showRewardedVideo();
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("CWP2", 1);
            Point.SetActive(true);
        }
        else
        {
            // The fallback sets neither CWP2 nor Point, whatever the Unity Ads result is;
            // AdCallbackhanler4 only logs skipped or failed.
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


    void Update()
    {
        // The key is stored in PlayerPrefs, so once it is set, L2 is also hidden from the first
        // frame of every later session.
        if (PlayerPrefs.GetInt("CWP2") == 1)
        {
            L2.SetActive(false);
        }

    }
}
