/*
 * Runs an ad reward button: a click tries ad providers in a fixed order, and when one of the first
 * three can show, it marks the reward by showing Point and saving L3TC22 as 1. Update reads that
 * key every frame and hides L2 once it is set, so through PlayerPrefs the result lasts across
 * restarts.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class L3CarTyreChoice2_RAds2 : MonoBehaviour
{
    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;

    private bool StartAppAds = false;
    private bool heyzaponce = false;

    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };
        // Preloading the rewarded video lets isRewardedVideoReady pass on the first click.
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
        AudioSource.PlayClipAtPoint(Click, this.transform.position);
        print("RAdsWork");
        ViewVideoAd();

    }

    public void ViewVideoAd()
    {
        // Providers are tried in this order: Vungle, AdMob rewarded, AdMob interstitial, then
        // Unity Ads. The key is saved when the ad starts, not from a completion callback.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3TC22", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }

        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3TC22", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Loading the next rewarded video right after showing one keeps another ready for a
            // later click.
            admob.Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {

            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L3TC22", 1);
            Point.SetActive(true);
        }


        else
        {
            // This fallback saves no key and shows no Point, and its callback only logs skipped or
            // failed results.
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

        // GetInt returns 0 for a missing key, so L2 stays visible until one of the ad branches
        // saves the key.
        if (PlayerPrefs.GetInt("L3TC22") == 1)
        {

            L2.SetActive(false);

        }
    }
}
