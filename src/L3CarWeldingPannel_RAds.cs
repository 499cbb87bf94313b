/*
 * Unlocks the welding step behind a video ad. Button2 plays the click and calls ViewVideoAd, which
 * tries ad sources in a fixed order: a Vungle placement, then an AdMob rewarded video, then an
 * AdMob interstitial, and finally Unity Ads. In the first three cases it shows Point and saves
 * L3CWW2 = 1 straight away. Once that key is 1, Update hides L2 on every frame, so the unlock
 * outlasts a scene reload.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L3CarWeldingPannel_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;

    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;

  

    /// <summary>
    /// Preloads an AdMob rewarded video so that isRewardedVideoReady can already be true the first
    /// time ViewVideoAd runs.
    /// </summary>
    private void Start()
    {
       

        Vungle.onAdFinishedEvent += (placementID, args) => {
        };
        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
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
    /// <summary>
    /// Only the first available source is used. The key is written before the ad is shown, so the
    /// unlock does not wait for the ad to finish.
    /// </summary>
    public void ViewVideoAd()
    {
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWW2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else
        if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWW2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after showing this one, so a later press can
            // find one ready.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        }
        else
        if (admob.Admob.Instance().isInterstitialReady())
        {
            
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3CWW2", 1);
            Point.SetActive(true);

        }
        else
        {
            // In this Unity Ads branch, Point is not shown and L3CWW2 is not written, and the
            // result callback only logs.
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




    /// <summary>
    /// Polls the saved key instead of reacting to an event, so any script that sets L3CWW2 to 1
    /// also hides L2 here.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("L3CWW2") == 1)
        {


            L2.SetActive(false);
        }

    }





}
