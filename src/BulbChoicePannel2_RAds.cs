/*
 * When Button2 is pressed, plays a click and tries ad sources in a fixed order: a Vungle
 * placement, an AdMob rewarded video, an AdMob interstitial, then a Unity Ads zone. The first
 * three branches show Point and set "2BC22" to 1 as soon as the ad starts, not when it finishes.
 * Update then hides L2 on every frame while that key is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class BulbChoicePannel2_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    private bool StartAppAds;
    bool heyzaponce;

    /// <summary>
    /// Loading a rewarded video here gives isRewardedVideoReady a chance to be true on the first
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
            PlayerPrefs.SetInt("2BC22", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }

        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.gameObject.SetActive(true);
            PlayerPrefs.SetInt("2BC22", 1);
            admob.Admob.Instance().showRewardedVideo();
            // The next rewarded video is requested right after showing one, so a later press can
            // find one ready.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }

        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("2BC22", 1);
            Point.gameObject.SetActive(true);
        }

        else
        {
            // Reached only when none of the first three sources is ready. Unlike those branches,
            // it neither shows Point nor sets "2BC22".
            ShowAD();
        }

    }

    /// <summary>
    /// The zone defaults to "rewardedVideoZone". The outcome is passed to AdCallbackhanler4, which
    /// only logs skipped or failed results.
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
    /// This class never sets "2BC22" back to 0, so once set, L2 is hidden again on every frame.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("2BC22") == 1)
        {
            L2.SetActive(false);
        }
    }
}
