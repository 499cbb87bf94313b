/*
 * Unlocks the second remover through an ad. Button2 plays a click and calls ViewVideoAd, which
 * tries Vungle first, then an AdMob rewarded video, then an AdMob interstitial, and finally Unity
 * Ads. The first three branches set "2RR2" to 1 and show Point as the ad starts. Update hides L2
 * once that key is 1, and RustRemoverPlayerPrefs2 reads the same key to pick which remover to
 * show.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RustRemoverPannel2_RAds : MonoBehaviour
{

    public GameObject Point;
    public GameObject L2;
    bool StartAppAds;
    bool heyzaponce;
    public AudioClip Click;
    // Use this for initialization
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) => { };

        // A rewarded video is preloaded now so isRewardedVideoReady can already be true at the
        // first button press.
        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
    }

    private void onRewardedEvent(string eventName, string msg)
    {
        if (eventName == admob.AdmobEvent.onRewarded)
        {
            // moved reward code to ViewVideoAd();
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
        {// show vungle rewarded video here
            Point.SetActive(true);
            // The key is written before the ad is played, so the unlock does not depend on the ad
            // being watched to the end.
            PlayerPrefs.SetInt("2RR2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        { // show Admob rewarded video here 
            Point.SetActive(true);
            PlayerPrefs.SetInt("2RR2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // The next rewarded video is requested right away so a later press can use AdMob
            // again.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        { // if video is not ready show interstitial
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("2RR2", 1);
            Point.SetActive(true);
        }
        else // if no ads ready show Unity
        {
            // This fallback branch changes neither 2RR2 nor Point. AdCallbackhanler4 only logs
            // skipped or failed results.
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

        if (PlayerPrefs.GetInt("2RR2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
