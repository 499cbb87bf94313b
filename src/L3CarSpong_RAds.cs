/*
 * Shows an ad when the button is pressed and records the reward in PlayerPrefs. ViewVideoAd tries
 * Vungle first, then an AdMob rewarded video, then an AdMob interstitial, and finally Unity Ads.
 * Update hides L2 every frame once the stored L3CS2 flag is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class L3CarSpong_RAds : MonoBehaviour {
    public GameObject Point;
    public GameObject L2;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;



    // Use this for initialization
    void Start () {

        Vungle.onAdFinishedEvent += (placementID, args) => {
        };

        // Preloads an AdMob rewarded video so that isRewardedVideoReady can be true on the first
        // press.
        Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");
        // Rewarded Video Event
        Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;



    }
    private void onRewardedEvent(string eventName, string msg) // RV Or Reward Work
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
    //-------------------------------All Ads Work On this Button-------

    public void ViewVideoAd()
    {

        if (Vungle.isAdvertAvailable("YOUR_VUNGLE_PLACEMENT_ID"))
        {

            // Point is shown and L3CS2 stored as the ad is requested, without waiting for a
            // completion event.
            Point.SetActive(true);


            PlayerPrefs.SetInt("L3CS2", 1);
            Vungle.playAd("YOUR_VUNGLE_PLACEMENT_ID");


        }
        else if (Admob.Instance().isRewardedVideoReady())
        {

            Point.SetActive(true);


            PlayerPrefs.SetInt("L3CS2", 1);
            Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video straight away so a later press can use AdMob again.
            Admob.Instance().loadRewardedVideo("YOUR_ADMOB_REWARDED_AD_UNIT_ID");

        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            Admob.Instance().loadInterstitial();



            PlayerPrefs.SetInt("L3CS2", 1);


            Point.SetActive(true);
        }
        else
        {
            // The Unity Ads branch sets neither Point nor L3CS2, and AdCallbackhanler4 only logs,
            // so this path changes no reward state.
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
        // PlayerPrefs persists across sessions, so once the flag is set, L2 stays hidden in later
        // runs too. GetInt returns 0 when the key is absent.
        if (PlayerPrefs.GetInt("L3CS2") == 1)
        {

            L2.SetActive(false);

        }

    }
}
