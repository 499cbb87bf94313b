/*
 * Unlocks a level-2 car-wash item through an ad, tracked by the PlayerPrefs key "L2CW2". The ad
 * order is Vungle, then an admob rewarded video, then an admob interstitial, then Unity Ads. Any
 * of the first three sets the key and shows Point. Update hides L2 whenever the key reads 1, which
 * also hides it again on later launches.
 */
using admob;
using UnityEngine;
using UnityEngine.Advertisements;

public class L2CarWashFlush_RAds : MonoBehaviour
{
    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;

    static System.Action<string, AdFinishedEventArgs> adFinishedHandler;

    bool StartAppAds = false;
    private bool heyzaponce;

    // Use this for initialization

    void Start()
    {
      
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };
        #region admob

        #region rewardVedio

        // Starting the load in Start lets the rewarded branch be ready by the time Button2 is
        // pressed.
        Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
        #endregion
        #endregion
    }
    private void onRewardedEvent(string eventName, string msg)
    {
        // This branch handles only onRewarded and is empty; the key is written in ViewVideoAd
        // instead.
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

        //Check if a rewarded ad has been loaded

        if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID"))
        {
            Point.SetActive(true);

            // The key is written before the ad is played, so the unlock does not wait for the ad
            // to end.
            PlayerPrefs.SetInt("L2CW2", 1);
            Vungle.playAd("VUNGLE_PLACEMENT_ID");
        }
        else if (Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);

            PlayerPrefs.SetInt("L2CW2", 1);
            Admob.Instance().showRewardedVideo();
            // Loading straight after showing keeps another rewarded video available for the next
            // press.
            Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
            // A new interstitial is requested immediately, so this branch can serve again later.
            Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("L2CW2", 1);
            Point.SetActive(true);
        }
        else
        {
            // In the Unity Ads fallback the callback only logs, so "L2CW2" stays as it was.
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

        // L2 is deactivated every frame while the key is 1; a missing key reads 0 and leaves L2
        // alone.
        if (PlayerPrefs.GetInt("L2CW2") == 1)
        {
            L2.SetActive(false);
        }
    }
}
