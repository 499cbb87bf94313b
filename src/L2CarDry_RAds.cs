/*
 * Grants an unlock after an ad, using PlayerPrefs key L2CD2 as the persistent flag. Button2 plays
 * a click and calls ViewVideoAd. Update hides L2 on any frame where L2CD2 equals 1. Since this
 * class never resets the key, L2 stays hidden once the key has been set, even on later loads.
 * Start preloads an AdMob rewarded video so that one can be ready when the button is pressed.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;

public class L2CarDry_RAds : MonoBehaviour {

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
		// The first ready source wins: Vungle, then an AdMob rewarded video, then an AdMob
		// interstitial. Each of these sets L2CD2 and shows Point as the ad is started.
		if (Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID")) {
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2CD2",1);
			Vungle.playAd ("REWARDED_PLACEMENT_ID");
		} else if (Admob.Instance().isRewardedVideoReady ()) { 
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2CD2",1);
			Admob.Instance().showRewardedVideo (); 
			// Queues another rewarded video immediately so that repeated presses can use this
			// branch again.
			Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");


		}  else if (Admob.Instance().isInterstitialReady()) {
			Admob.Instance().showInterstitial ();
			Admob.Instance().loadInterstitial ();
		PlayerPrefs.SetInt ("L2CD2",1);
		Point.SetActive (true);

		} else {	
			// Fallback to Unity Ads. This path does not write L2CD2, and the callback only logs a
			// skip or a failure.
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

	if (PlayerPrefs.GetInt ("L2CD2") == 1) {
			L2.SetActive (false);
		}
    
		

    }  
}
