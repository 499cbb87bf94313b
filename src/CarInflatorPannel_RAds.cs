/*
 * Runs a rewarded-ad flow for a button and stores the outcome under PlayerPrefs key CIP2. Button2
 * plays a click and calls ViewVideoAd. ViewVideoAd picks the first available of Vungle, an AdMob
 * rewarded video and an AdMob interstitial. Any of these writes CIP2 = 1 and activates Point
 * without waiting for the ad to finish. Otherwise Unity Ads is asked to show the default
 * rewardedVideoZone, and that path never writes the key.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
public class CarInflatorPannel_RAds : MonoBehaviour
{
	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;
	bool StartAppAds = false;
	bool heyzaponce = false;
	void Start(){
		Vungle.onAdFinishedEvent += (arg1, arg2) => {};
		{
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");
			Admob.Instance().rewardedVideoEventHandler += onRewardedEvent;
		}
	}
	void onRewardedEvent(string eventName, string msg) {
		if (eventName == AdmobEvent.onRewarded) {
		}
	}
	public void Button2 (){
		AudioSource.PlayClipAtPoint (Click, transform.position);
		print("RAdsWork");
		ViewVideoAd();
	}
	public void ViewVideoAd() 
	{
		if (Vungle.isAdvertAvailable("VUNGLE_PLACEMENT_ID")) {
			Point.SetActive (true);
			PlayerPrefs.SetInt ("CIP2", 1);
			Vungle.playAd("VUNGLE_PLACEMENT_ID");

		} else if(Admob.Instance().isRewardedVideoReady()){
			Point.SetActive (true);
			PlayerPrefs.SetInt ("CIP2", 1);
			Admob.Instance().showRewardedVideo();
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");

		} else if(Admob.Instance().isInterstitialReady()){
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt ("CIP2", 1);
			Point.SetActive (true);
		}
		else
		{
			ShowAD();
		}
	}
	
	/////////////////////////   UNITY   ///////////////////////////
	

	public void ShowAD(string zone = "rewardedVideoZone"){
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhanler4;
		Advertisement.Show(zone, options);
	}
	
	private void AdCallbackhanler4(ShowResult result){
		switch (result){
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
	
	void Update(){
		
		// Checked every frame: once CIP2 reads 1, L2 stays hidden on every later frame and in
		// later sessions.
		if (PlayerPrefs.GetInt ("CIP2") == 1)
		{
			L2.SetActive (false);
		}
	}
}
