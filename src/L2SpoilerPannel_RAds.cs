/*
 * Offers an ad on a button press and treats a shown ad as earning a reward. Button2 plays a click
 * and calls ViewVideoAd, which tries Vungle, then an AdMob rewarded video, then an AdMob
 * interstitial, and finally falls back to Unity Ads. In the first three branches, L2SP2 is set to
 * 1 and Point is shown when the ad is requested, not when it ends. Update then hides L2 on every
 * frame while L2SP2 is 1; nothing here clears the key.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using admob;
using DG.Tweening;

public class L2SpoilerPannel_RAds : MonoBehaviour
{
    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;
    static Action<string, AdFinishedEventArgs> adFinishedHandler;
    // Use this for initialization
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {


        };
        // A rewarded video is requested at start so that isRewardedVideoReady can be true by the
        // first press.
        Admob.Instance().loadRewardedVideo ("ca-app-pub-0000000000000000/0000000000");
        Admob.Instance ().rewardedVideoEventHandler += onRewardedEvent;
    }

    void onRewardedEvent(string eventName, string msg){
        if (eventName == AdmobEvent.onRewarded) {

        }
    }
    public void Button2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        print("RAdsWork");
        ViewVideoAd();

    }
    public void ViewVideoAd(){

        // The checks run in a fixed order, and only the first network that is ready is used on
        // each press.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID")) {

            Point.SetActive (true);
            PlayerPrefs.SetInt ("L2SP2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }else if(Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive (true);
            PlayerPrefs.SetInt ("L2SP2", 1);
            Admob.Instance ().showRewardedVideo ();
            // A new rewarded video is requested right after one is shown, so a later press can
            // find one ready.
            Admob.Instance().loadRewardedVideo ("ca-app-pub-0000000000000000/0000000000");
       
        }else if(Admob.Instance().isInterstitialReady()){
            Admob.Instance ().showInterstitial ();
            Admob.Instance().loadInterstitial ();
            PlayerPrefs.SetInt("L2SP2",1);
            Point.SetActive (true);
        }

        else {
            
            // This branch writes neither L2SP2 nor Point, and AdCallbackhanler4 only logs skips
            // and failures, so a Unity Ads view leaves L2 visible.
            ShowAD ();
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
        if (PlayerPrefs.GetInt("L2SP2") == 1)
        {
            L2.SetActive(false);

        }
        
    }
}
