/*
 * Drives a reward-for-ad button. ViewVideoAd tries ad sources in a fixed order: a Vungle
 * placement, then an AdMob rewarded video, then an AdMob interstitial, and finally a Unity Ads
 * zone. The first three branches activate Point and set the stored L3CWR2 flag to 1 when the ad is
 * shown. Update then hides L2 on every frame while that flag is 1.
 */
using UnityEngine;
using admob;

using UnityEngine.Advertisements;

public class L3WrenchPannel2_RAds : MonoBehaviour
{
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds;


    bool heyzaponce = false;


    private void Start()
    {

        Vungle.onAdFinishedEvent += (placementID, adFinishedEventArgs) =>
        {

        };



        // Loaded at start so that isRewardedVideoReady can already be true on the first button
        // press.
        Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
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
            PlayerPrefs.SetInt("L3CWR2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            // ad mob show second

            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWR2", 1);
            Admob.Instance().showRewardedVideo();
            // A new rewarded video is requested right after one is shown, so a later press can
            // find one ready.
            Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            // The same refill, done for interstitials.
            Admob.Instance().loadInterstitial();
            // ad mob interstitial show third
            PlayerPrefs.SetInt("L3CWR2", 1);
            Point.SetActive(true);
        }
        else 
        {
            ShowAD("rewardedVideoZone"); //put the zone ID you want to show
        }
        
    }
    public void ShowAD(string zone = "rewardedVideoZone")
    {
        ShowOptions options = new ShowOptions();
        // Advertisement.Show reports the outcome through this callback as a ShowResult value.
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
        // L3CWR2 lives in PlayerPrefs, so once it is set, L2 stays hidden in this session and
        // later ones until the key changes.
        if (PlayerPrefs.GetInt("L3CWR2") == 1)
        {
            L2.SetActive(false);

        }
    }


}
