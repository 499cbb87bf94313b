/*
 * When Button2 is pressed, plays a click and tries ad sources in order: Vungle, AdMob rewarded,
 * AdMob interstitial, then Unity Ads. The first three branches show Point and set "BC22" to 1 when
 * the ad starts, not on completion. Update hides L2 on every frame while "BC22" is 1. The class
 * has the same structure as BulbChoicePannel2_RAds but writes a different key.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class BulbChoicePannel_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    private bool StartAppAds;
    bool heyzaponce;

    /// <summary>
    /// Loading a rewarded video up front lets the second branch of ViewVideoAd succeed on the first
    /// press.
    /// </summary>
    private void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };
        admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
    }
    private void onRewardedEvent(string eventName, string msg)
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
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.gameObject.SetActive(true);
            PlayerPrefs.SetInt("BC22", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }

        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.gameObject.SetActive(true);
            PlayerPrefs.SetInt("BC22", 1);
            admob.Admob.Instance().showRewardedVideo();
            // A replacement rewarded video is requested immediately after showing, for the next
            // press.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }

        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("BC22", 1);
            Point.gameObject.SetActive(true);
        }

        else
        {
                // Used only when no other source is ready. This path neither sets "BC22" nor shows
                // Point, so L2 stays visible.
                ShowAD();
        }

    }

    /// <summary>
    /// The result goes to AdCallbackhanler4, whose Finished case does nothing.
    /// </summary>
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
    /// No code in this class clears "BC22", so L2 stays hidden on every frame once the key is set.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("BC22") == 1)
        {
            L2.SetActive(false);
        }
    }
}
