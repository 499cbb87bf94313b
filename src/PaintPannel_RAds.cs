/*
 * Shows an ad when its button is pressed, trying providers in a fixed order, and records the
 * outcome in the PP2 key. Start preloads an AdMob rewarded video and hooks its events. ViewVideoAd
 * tries Vungle first, then AdMob rewarded, then AdMob interstitial, and finally Unity Ads. Update
 * hides L2 whenever PP2 is 1, and since PlayerPrefs persist, L2 stays hidden in later runs once
 * the key is set.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class PaintPannel_RAds : MonoBehaviour {

    public GameObject L2;
    public GameObject Point;
    public AudioClip Click;
    bool StartAppAds;
    bool heyzaponce;
    static private System.Action<string, AdFinishedEventArgs> adFinishedHandler;
	// Use this for initialization
	void Start () {
        Vungle.onAdFinishedEvent += (placementID, args) =>
        {
        };

        admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        admob.Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
	}
    void onRewardedEvent(string eventName, string msg)
    {
        if (eventName == admob.AdmobEvent.onRewarded)
        {
            // Called when the user should be rewarded for watching a video.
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
        // In the first three branches PP2 and Point are set as soon as the ad starts, without
        // waiting for a finish result.
        if (Vungle.isAdvertAvailable("REWARDED-0000000"))
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("PP2",1);
            Vungle.playAd("REWARDED-0000000");
        }
        else if (admob.Admob.Instance().isRewardedVideoReady())
        {
            Point.SetActive(true);
            PlayerPrefs.SetInt("PP2", 1);
            admob.Admob.Instance().showRewardedVideo();
            // Requests the next rewarded video right after showing one, so that a later press can
            // find it ready.
            admob.Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {

            admob.Admob.Instance().showInterstitial();                          
            admob.Admob.Instance().loadInterstitial();
            PlayerPrefs.SetInt("PP2", 1);
            Point.SetActive(true);
        }
        else
        {
            // Only this fallback path leaves PP2 unset; its callback below just logs skipped or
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
                // Unityad was shown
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
	void Update () {

        // GetInt returns 0 for a missing key, so L2 stays visible until one of the ad branches
        // sets PP2.
        if (PlayerPrefs.GetInt("PP2") == 1)
        {
            L2.SetActive(false);
        }
	}
}
