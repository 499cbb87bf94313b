/*
 * Unlocks an item in exchange for an ad, using PlayerPrefs key L2C2B22 as a persistent unlocked
 * flag. Button2 plays a click and calls ViewVideoAd, which tries ad sources in a fixed order.
 * Update checks the flag every frame and hides L2 once it is 1. Nothing in this class resets the
 * key, so after it is set, L2 stays hidden on later loads too. Start preloads an AdMob rewarded
 * video so the second branch can find one ready.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;

public class L2BulbChoice2_RAds : MonoBehaviour {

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
		// Order is a Vungle placement, then an AdMob rewarded video, then an AdMob interstitial,
		// then Unity Ads. In the first three branches, the flag and Point are set as soon as an ad
		// is started.
		if (Vungle.isAdvertAvailable("REWARDED_PLACEMENT_ID")) {
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2C2B22",1);
			Vungle.playAd ("REWARDED_PLACEMENT_ID");
		} else if (Admob.Instance().isRewardedVideoReady ()) { 
			Point.SetActive (true);
			PlayerPrefs.SetInt ("L2C2B22",1);
			Admob.Instance().showRewardedVideo (); 
			// Requests the next rewarded video straight away so that a later press can find one
			// ready.
			Admob.Instance().loadRewardedVideo("ca-app-pub-0000000000000000/0000000000");


		}  else if (Admob.Instance().isInterstitialReady()) {
			Admob.Instance().showInterstitial ();
			Admob.Instance().loadInterstitial ();
		PlayerPrefs.SetInt ("L2C2B22",1);
		Point.SetActive (true);

		} else {
			// In this last branch the flag is not written, and the result callback only logs a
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

	if (PlayerPrefs.GetInt ("L2C2B22") == 1) {
			L2.SetActive (false);
		}
    
		

    }  
}
