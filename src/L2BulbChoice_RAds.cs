/*
 * Unlocks an item in exchange for watching an ad, using PlayerPrefs key L2CB22 as the unlocked
 * flag. Button2 plays a click and calls ViewVideoAd, which picks the first available ad source.
 * Update polls the key every frame and hides L2 once it equals 1. The key is never reset here, so
 * L2 stays hidden in later sessions too. Start asks AdMob to load a rewarded video ahead of time,
 * which the second branch of ViewVideoAd depends on.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;

public class L2BulbChoice_RAds : MonoBehaviour {

	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;

	bool StartAppAds = false;
	bool heyzaponce = false;
	  static System.Action<string, AdFinishedEventArgs> adFinishedHandler;

    private void Start()
    {

        Vungle.onAdFinishedEvent += (placementID, args) => {

      };
  
        Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");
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
		AudioSource.PlayClipAtPoint (Click,transform.position);
		print ("RAdsWork");
		ViewVideoAd ();
	}

	public void ViewVideoAd()
    {
		// Sources are tried in order: Vungle, an AdMob rewarded video, an AdMob interstitial, then
		// Unity Ads. Each of the first three sets L2CB22 and shows Point when it starts its ad.
		if (Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID")) {
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2CB22",1);
			Vungle.playAd ("REWARDED_PLACEMENT_ID");
		} else if (Admob.Instance().isRewardedVideoReady ()) { 
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2CB22",1);
			Admob.Instance().showRewardedVideo (); 
			// Reloading right after showing keeps a rewarded video queued for the next press.
			Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");


		}  else if (Admob.Instance().isInterstitialReady()) {
			Admob.Instance().showInterstitial ();
			Admob.Instance().loadInterstitial ();
		PlayerPrefs.SetInt ("L2CB22",1);
		Point.SetActive (true);

		} else {
			// When none of the first three sources is ready, Unity Ads shows the zone, and L2CB22
			// stays unchanged whatever the result.
			ShowAD ("rewardedVideoZone");
		}



    }
	public void ShowAD(string zone = "rewardedVideoZone")
	{
		var options = new ShowOptions();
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

	if (PlayerPrefs.GetInt ("L2CB22") == 1) {
			L2.SetActive (false);
		}
		
    }  
}
