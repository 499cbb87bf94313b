/*
 * Offers a button that shows an ad from the first network that has one ready. ViewVideoAd tries a
 * Vungle placement, then an AdMob rewarded video, then an AdMob interstitial, and otherwise falls
 * back to Unity Ads. On the first three paths it shows Point and sets the PlayerPrefs key L2CW2 to
 * 1 at the moment the ad is started. From the next frame on, Update then hides L2.
 */
using System;
using admob;
using UnityEngine;
using UnityEngine.Advertisements;
 

public class L2CarWelding_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    private bool StartAppAds;
    private bool heyzaponce;
   
   private static Action<string, AdFinishedEventArgs> adFinishedHandler;
    // Start is called before the first frame update
    void Start()
    {
        Vungle.onAdFinishedEvent +=
        (placementID, args) => {
            return;
        };
        // The rewarded video is requested in Start so it can be ready by the first button press.
        Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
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
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CW2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
          

        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L2CW2", 1);
            Admob.Instance().showRewardedVideo();
            // A new rewarded video is requested right after one is shown, so the next call can
            // find one ready.
            Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            // The interstitial is reloaded the same way, so this branch can succeed again on a
            // later press.
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2CW2", 1);
             Point.SetActive(true);
        }
        else
        {
            ShowAD("rewardedVideoZone");
        }
    }
    public void ShowAD(string zone = "rewardedVideoZone")
    {

        ShowOptions options = new ShowOptions();
        // The Unity Ads path sets neither L2CW2 nor Point; its callback only logs skipped or
        // failed results.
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
        // The key persists across loads, so L2 stays hidden on later runs, and nothing here sets
        // it back to 0.
        if (PlayerPrefs.GetInt("L2CW2")==1)
        {
            L2.SetActive(false);
        }
    }
}
