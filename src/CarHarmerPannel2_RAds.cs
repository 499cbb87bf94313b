/*
 * Shows an ad when the player presses a button and records the result under PlayerPrefs key 2CHP2.
 * ViewVideoAd tries Vungle, then an AdMob rewarded video, then an AdMob interstitial, and the
 * first one that is ready writes 2CHP2 = 1 and activates Point without waiting for the ad to
 * finish. If none is ready it falls back to Unity Ads, whose callback only logs the outcome and
 * never writes the key. Update polls the key every frame and hides L2 once it reads 1.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
public class CarHarmerPannel2_RAds : MonoBehaviour
{
	public GameObject Point;
	public GameObject L2;
	public AudioClip Click;
	bool StartAppAds = false;
	bool heyzaponce = false;
	void Start(){
		Vungle.onAdFinishedEvent += (arg1, arg2) => {};
		{
			// Preloads here so that isRewardedVideoReady can already be true on the first button
			// press.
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
			PlayerPrefs.SetInt ("2CHP2", 1);
			Vungle.playAd("VUNGLE_PLACEMENT_ID");

		} else if(Admob.Instance().isRewardedVideoReady()){
			Point.SetActive (true);
			PlayerPrefs.SetInt ("2CHP2", 1);
			Admob.Instance().showRewardedVideo();
			Admob.Instance().loadRewardedVideo("ADMOB_REWARDED_AD_UNIT_ID");

		} else if(Admob.Instance().isInterstitialReady()){
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
			PlayerPrefs.SetInt ("2CHP2", 1);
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
		
		if (PlayerPrefs.GetInt ("2CHP2") == 1)
		{
			L2.SetActive (false);
		}
	}
}
