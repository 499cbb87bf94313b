/*
 * Gates a second welding step behind a video ad, using its own key L3CWW22 so this unlock is
 * separate from the first panel's. Button2 plays the click and calls ViewVideoAd. That method
 * tries a Vungle placement, then an AdMob rewarded video, then an AdMob interstitial, then Unity
 * Ads, and only the first one available runs. For the first three, Point appears and L3CWW22 is
 * saved as 1 immediately. Update then keeps L2 hidden for as long as the key stays 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L3CarWeldingPannel_RAds2 : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;

    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;



    /// <summary>
    /// Loads an AdMob rewarded video up front, so the second check in ViewVideoAd can succeed on
    /// the first press.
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
    /// The key is written before the ad is shown, so the unlock does not depend on the ad playing
    /// to the end.
    /// </summary>
    public void ViewVideoAd()
    {
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWW22", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else
        if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWW22", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Loads a replacement right after showing, so the rewarded path can be ready again for
            // the next press.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        }
        else
        if (admob.Admob.Instance().isInterstitialReady())
        {
           
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3CWW22", 1);
            Point.SetActive(true);

        }
        else
        {
            // Final fallback through Unity Ads. This branch does not touch Point or L3CWW22, and
            // the callback only logs the result.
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
    /// Checked every frame, so L2 stays hidden even if something else turns it back on while the
    /// key is 1.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("L3CWW22") == 1)
        {


            L2.SetActive(false);
        }

    }





}
