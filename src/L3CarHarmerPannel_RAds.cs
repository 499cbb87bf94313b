/*
 * Plays one ad when Button2 is pressed. It tries Vungle first, then an AdMob rewarded video, then
 * an AdMob interstitial, and falls back to Unity Ads. The first three paths set the PlayerPrefs
 * key L3CWH2 to 1 and activate Point. Update polls that key every frame and hides L2 once it is 1.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;

public class L3CarHarmerPannel_RAds : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Point;
    public GameObject L2;


    private bool StartAppAds;
    private bool heyzaponce;

    // Start is called before the first frame update
    void Start()
    {
        Vungle.onAdFinishedEvent += (placementID, args) => { };
        // Preloads a rewarded video so that isRewardedVideoReady can already be true on the first
        // click.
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
        // In the first three branches, the flag and Point are set when the ad is launched, not
        // when a reward event arrives. Skipping or closing the ad still counts.
        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWH2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else
        if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("L3CWH2", 1);
            Admob.Instance().showRewardedVideo();
            
            // Requests the next rewarded video right after showing this one, so a later click can
            // find one ready.
            Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
            

        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();
           PlayerPrefs.SetInt("L3CWH2", 1);
            Point.SetActive(true);

        }
        else
        {
            // This branch leaves L3CWH2 and Point unchanged. The result goes only to
            // AdCallbackhanler4, which logs skips and failures.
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

    void Update()
    {
        // PlayerPrefs persists between runs, and nothing here sets the key back to 0. Once it is
        // 1, L2 is hidden on every later load too.
        if (PlayerPrefs.GetInt("L3CWH2") == 1)
        {
            L2.SetActive(false);
        }
    }

}
